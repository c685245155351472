/*
 * Handles hover highlighting, click classification and the start of found-object animations for
 * one level scene. MouseOver and its zoom-only variants take the GameObject under the pointer and
 * swap HUD button sprites between normal and highlighted versions taken from the mustra arrays,
 * while the MouseNotOver methods restore the normal ones. PritisnutoDugme turns a clicked object
 * into a numeric code, and the PostaviParametre methods use such codes to mark objects found,
 * recount them, refresh counter text and arm animation flags with zeroed timers.
 * AnimirajPadTableSaNatpisom drops the label of a found item and, once it is far enough down,
 * swaps the next queued item into that slot before NadjiSledeciObjekatZaUbacivanje fades the new
 * label in.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour {

	/// <summary>
	/// Returns true when the object is a hover target: a sought item not yet found, an unfound
	/// heart or anchor, or one of the HUD buttons. Each button branch sets its own highlighted
	/// sprite and resets the other buttons to normal, so at most one is highlighted. The branches
	/// run in sequence without returning early, so a later match overrides the sprite state set by
	/// an earlier one.
	/// </summary>
	public bool MouseOver(GameObject xxx){
		// mustraZoomIn is used in pairs: 0 and 1 while zoom is off, 2 and 3 while it is on. zoomOn
		// picks the pair, and adding 1 selects the hover sprite of that pair.
		int zoomOn=0;
		if (zumiranjeUkljuceno==true) {
			zoomOn=2;
		}
		bool mouseOver=false;
		
		// Items only count while they are both sought and unfound, so found items and items not
		// currently asked for give no hover.
		for (int i = 0; i < 30; i++) {
			if (predmeti[i]==xxx){
				if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0){
					mouseOver=true;
				}
			}
		}
		for (int i = 0; i < 3; i++) {
			if (srce[i]==xxx){
				if(currentPlayerDaLiJeNadjenoDatoSrce[i]==0){
					mouseOver=true;
				}
			}
		}

		for (int i = 0; i < 3; i++) {
			if (sidro[i]==xxx){
				if(currentPlayerDaLiJeNadjenoDatoSidro[i]==0){
					mouseOver=true;
				}
			}
		}

		// The port reacts only while the hidden background still holds something to find. In that
		// case it highlights and starts the star animation.
		if (PostojiSkriveniPredmetUSkrivenojPozadini() && portDoSkrivenePozadine==xxx){
			AktivirajAnimiranjeZvezdicaSkrivenePozadine();
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite=mustraPortDoSkrivenePozadine[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomOn].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				// Puts the anchor indicators back at their base positions, which undoes the +6
				// offset applied while the ship album is hovered.
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
				                                                            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			mouseOver=true;
		}
		
		if (backToMainMenu==xxx){
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite=mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomOn].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
				                                                            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			mouseOver=true;
		}

		if (zoomIn==xxx){
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomOn+1].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite=mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
				                                                            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			mouseOver=true;
		}

		// When the room has a hint, the other buttons are always reset. The hint itself highlights
		// and reports hover only once trenutnoVremePunjenjaHint has reached
		// UKUPNO_VREME_PUNJENJA_HINT. While the hint is partly charged, this branch leaves
		// mouseOver false.
		if (hintHint==xxx && DaLiPostojiHintUProstoriji()==true){
			if (trenutnoVremePunjenjaHint>=UKUPNO_VREME_PUNJENJA_HINT){
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
				mouseOver=true;
			}
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite=mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomOn].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
				                                                            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
		}
		
		if (albumZivotinja==xxx){
			albumZivotinja.GetComponent<SpriteRenderer>().sprite=mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomOn].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite=mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
				                                                            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			mouseOver=true;
		}

		// Unlike the other buttons, hovering the ship album shifts each anchor indicator 6 units
		// above its base Y.
		if (albumBrodova==xxx){
			albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomOn].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite=mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
				                                                            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]+6, 0);
			}
			mouseOver=true;
		}

		return mouseOver;
	}

	/// <summary>
	/// Restores every button to its normal sprite and returns the anchor indicators to their base
	/// positions. The zoom button keeps the base sprite for its current on/off state.
	/// </summary>
	public void MouseNotOver(){
		int zoomOn=0;
		if (zumiranjeUkljuceno==true) {
			zoomOn=2;
		}
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomOn].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite=mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
		for (int i = 0; i < 3; i++) {
			prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
			                                                           PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
	}

	/// <summary>
	/// Reacts to the main zoom button alone. Unlike MouseOver, it leaves the port sprite untouched
	/// in both this method and its MouseNotOver counterpart.
	/// </summary>
	public bool MouseOverZoomIn(GameObject xxx){
		int zoomOn=0;
		if (zumiranjeUkljuceno==true) {
			zoomOn=2;
		}
		bool mouseOver=false;
		if (zoomIn==xxx){
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomOn+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
				                                                            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			mouseOver=true;
		}
		return mouseOver;
	}
	
	/// <summary>
	/// Does the same reset as MouseNotOver, except for the port sprite.
	/// </summary>
	public void MouseNotOverZoomIn(){
		int zoomOn=0;
		if (zumiranjeUkljuceno==true) {
			zoomOn=2;
		}
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomOn].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		for (int i = 0; i < 3; i++) {
			prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
			                                                           PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
	}
	
	/// <summary>
	/// Hidden-location counterpart of MouseOverZoomIn. It reads zumiranjeUkljucenoSkrivenaLokacija
	/// and changes zoomInSkrivenaLokacija, but takes its sprites from the same mustraZoomIn set
	/// with the same pair layout.
	/// </summary>
	public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx){
		int zoomOn=0;
		if (zumiranjeUkljucenoSkrivenaLokacija==true) {
			zoomOn=2;
		}
		bool mouseOver=false;
		if (zoomInSkrivenaLokacija==xxx){
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomOn+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
				                                                            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			mouseOver=true;
		}
		return mouseOver;
	}
	
	/// <summary>
	/// Resets the HUD for the hidden location and gives zoomInSkrivenaLokacija the base sprite for
	/// its own zoom state.
	/// </summary>
	public void MouseNotOverZoomInSkrivenaLokacija(){
		int zoomOn=0;
		if (zumiranjeUkljucenoSkrivenaLokacija==true) {
			zoomOn=2;
		}
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite=mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomOn].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		for (int i = 0; i < 3; i++) {
			prikazSidraZaBrodove[i].transform.localPosition=new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
			                                                           PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
	}


	/// <summary>
	/// Maps a clicked object to a code: 101 for the hint (only if the room has one), 109 for the
	/// main menu, 103 for the animal album, 104 for the ship album and 102 for zoom. It also gives
	/// 0–29 for an item, 70+i for a heart, 80+i for an anchor and UKUPAN_BROJ_NIVOA for the port.
	/// The checks run in order, so a later match overwrites an earlier one.
	/// </summary>
	public int PritisnutoDugme(GameObject xxx){		
		int izvestajPritisnutogElementa=-10; // default je -10
		
		if (hintHint==xxx && DaLiPostojiHintUProstoriji()==true){
			izvestajPritisnutogElementa=101; // hint
		}
		
		if (backToMainMenu==xxx){
			izvestajPritisnutogElementa=109; // povratak u glavni meni
		}
		
		if (albumZivotinja==xxx){
			izvestajPritisnutogElementa=103; // dugme za prikaz albuma sa svim zivotinjama
		}
		
		if (albumBrodova==xxx){
			izvestajPritisnutogElementa=104; // dugme za prikaz albuma sa svim brodovima
		}

		if (zoomIn==xxx){
			izvestajPritisnutogElementa=102; // dugme za zoom in mape
		}
		
		// An item click counts only if the item is sought and unfound and its index is in one of
		// the six visible slots, entries 0–5 of nizIndexaDaLiSeTraziDatiPredmet. An item still
		// waiting in the queue beyond slot 5 leaves the code at -10.
		for (int i = 0; i < 30; i++) {
			if (predmeti[i]==xxx){
				if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0){
					for(int j=0;j<6;j++){
						if (nizIndexaDaLiSeTraziDatiPredmet[j]==i){
							izvestajPritisnutogElementa=i;
						}
					}
				}
			}
		}
		for (int i = 0; i < 3; i++) {
			if (srce[i]==xxx){
				if(currentPlayerDaLiJeNadjenoDatoSrce[i]==0){
					izvestajPritisnutogElementa=70+i;
				}
			}
		}
		
		for (int i = 0; i < 3; i++) {
			if (sidro[i]==xxx){
				if(currentPlayerDaLiJeNadjenoDatoSidro[i]==0){
					izvestajPritisnutogElementa=80+i;
				}
			}
		}

		// Unlike MouseOver, the port click is reported whether or not the hidden background has
		// anything left to find.
		if (portDoSkrivenePozadine==xxx){
			izvestajPritisnutogElementa=UKUPAN_BROJ_NIVOA; // prelaz u skrivenu pozadinu
		}

		return izvestajPritisnutogElementa;
	}

	/// <summary>
	/// Starts the found sequence for item i. It marks the item found, starts the label fall for the
	/// slot showing it, recounts found items, shows the whole sprite at zero alpha so it can fade
	/// in, and scales both sprites to the current zoom.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn){
		bool cheatOnan = cheatOn;
		int brojac=-1;
		currentPlayerDaLiJeNadjenDatiPredmet[i]=1;
		// brojac ends as the visible slot (0–5) holding i, or stays -1 if i is not on display. In
		// the -1 case no label fall starts.
		for (int u = 0; u < 6; u++) {
			if (nizIndexaDaLiSeTraziDatiPredmet[u]==i){
				brojac=u;
			}
		}
		if (brojac>=0){
			animiranjePadaTableSaNatpisom[brojac]=true;
			timeOfAnimationPadaTableSaNatpisom[brojac] = 0;
			ugaoAnimiranjaPadaTableSaNatpisom[brojac]=0;
			// The falling text copies the slot's label here because AnimirajPadTableSaNatpisom
			// clears ispisPredmeta on every frame of the fall.
			ispisPredmetaKadaPadaju[brojac].text = ispisPredmeta[brojac].text;
		}
		
		// prepravljanje brojaca za nadjene predmete
		int pomocni=0;
		// The count is rebuilt from all 40 flags instead of incremented, so repeated calls for the
		// same i do not inflate it.
		for (int j = 0; j < 40; j++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet[j]==1){
				pomocni++;
			}
		}
		brojNadjenihPredmetaUOvomLevelu=pomocni;
		// Shows the found count against a fixed total of 15; with four items found this reads 4,
		// the localized separator, then 15.
		ispisPreostalogBrojaPredmeta[2].text=System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu)+
			stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+System.Convert.ToString(15);
		
		// In cheat mode, the indicator circle on this item is hidden once the item is found.
		if (cheatOnan){
			krugZaVaranje[i].SetActive(false);
		}
		
		animiranjeNadjenogPredmeta=true;
		
		animacija0UToku[i]=true;
		
		timeOfAnimation0[i] = 0;
		alphaAnimation0[i] = 0;
		
		predmetiCeli[i].SetActive(true);
		predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0[i]);
		
		// Indexes below 30 use the main scene zoom value, and higher indexes use the hidden
		// location zoom value.
		if (i<30) {
			predmeti[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		else{
			predmeti[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
	}

	/// <summary>
	/// i is the click code 70–72, so i-70 gives the heart index 0–2. Callers must stay in that
	/// range, or the array accesses fail.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn){
		bool cheatOnan = cheatOn;
		
		currentPlayerDaLiJeNadjenoDatoSrce[i-70]=1;
		
		// prepravljanje brojaca za nadjene predmete
		int pomocni=0;
		// Recounts the three heart flags. The result goes into counter slot 0, shown against a
		// fixed total of 3.
		for (int j = 0; j < 3; j++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce[j]==1){
				pomocni++;
			}
		}
		brojNadjenihSrcaUOvomLevelu=pomocni;
		// brisanje indikatora
		if (cheatOnan){
			krugZaVaranjeSrce[i-70].SetActive(false);
		}
		// ispis preostalog broja predmeta
		ispisPreostalogBrojaPredmeta[0].text=System.Convert.ToString(brojNadjenihSrcaUOvomLevelu)+
			stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+System.Convert.ToString(3);
		// animiranje
		animiranjeNadjenogPredmeta=true;
		
		// prva animacija
		animacija0SrceUToku[i-70]=true;
		
		timeOfAnimation0Srce[i-70] = 0;
		alphaAnimation0Srce[i-70] = 0;
		
		srceCelo[i-70].SetActive(true);
		srceCelo[i-70].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Srce[i-70]);
		srce[i-70].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		srceCelo[i-70].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
	}
	
	/// <summary>
	/// Anchor version of the heart method. It takes click codes 80–82, indexes with i-80 and writes
	/// its count into counter slot 3.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn){
		bool cheatOnan = cheatOn;
		
		currentPlayerDaLiJeNadjenoDatoSidro[i-80]=1;
		
		// prepravljanje brojaca za nadjene predmete
		int pomocni=0;
		for (int j = 0; j < 3; j++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro[j]==1){
				pomocni++;
			}
		}
		brojNadjenihSidraUOvomLevelu=pomocni;
		// brisanje indikatora
		if (cheatOnan){
			krugZaVaranjeSidro[i-80].SetActive(false);
		}
		// ispis preostalog broja predmeta
		ispisPreostalogBrojaPredmeta[3].text=System.Convert.ToString(brojNadjenihSidraUOvomLevelu)+
			stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+System.Convert.ToString(3);
		// animiranje
		animiranjeNadjenogPredmeta=true;
		
		// prva animacija
		animacija0SidraUToku[i-80]=true;
		
		timeOfAnimation0Sidra[i-80] = 0;
		alphaAnimation0Sidra[i-80] = 0;
		
		sidroCelo[i-80].SetActive(true);
		sidroCelo[i-80].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Sidra[i-80]);
		sidro[i-80].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		sidroCelo[i-80].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
	}

	/// <summary>
	/// Starts the second-stage animation for animal i. The animal is shown from scale zero, with
	/// its own per-index flag and timer.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeZivotinja(int i){
		animiranjeNadjenogPredmeta=true;
		
		// druga animacija
		animacija1ZivotinjaUToku[i]=true;
		
		timeOfAnimation1Zivotinja[i] = 0;
		
		zivotinje[i].transform.localScale = new Vector3 (0, 0, 1);
		zivotinje[i].SetActive(true);
	}

	/// <summary>
	/// Unlike the animal version, ships share one flag and one timer, so starting a second ship
	/// restarts that shared timer.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeBrodova(int i){
		animiranjeNadjenogPredmeta=true;
		
		// druga animacija
		animacija1BrodovaUToku=true;
		
		timeOfAnimation1Brodova = 0;
		
		brodovi[i].transform.localScale = new Vector3 (0, 0, 1);
		brodovi[i].SetActive(true);
	}
	
	
	/// <summary>
	/// Runs once per frame over the six label slots. For each slot with a falling label, it
	/// advances the timer and moves the board and text down, rotating both. Falling slots are drawn
	/// on a higher sorting layer and order, and idle slots go back to the lower layer with their
	/// falling text hidden and unrotated.
	/// </summary>
	public void AnimirajPadTableSaNatpisom(bool cheat){
		for (int i = 0; i < 6; i++) {
			if (animiranjePadaTableSaNatpisom[i]==true){
				ispisPredmeta[i].text="";
				ispisPredmetaKadaPadaju[i].color=new Color(1, 1, 1, 1);
				timeOfAnimationPadaTableSaNatpisom[i] += Time.deltaTime;
				// The fall is quadratic: y equals base Y minus MAX_POMERAJ_JURENJA_HINTA·t². At t
				// = 2 the label sits 4·MAX_POMERAJ_JURENJA_HINTA below its slot's base Y.
				float pomeranjeY=TEXT_PREDMETA_KOORDINATA_Y[i]-(MAX_POMERAJ_JURENJA_HINTA*timeOfAnimationPadaTableSaNatpisom[i]*timeOfAnimationPadaTableSaNatpisom[i]);
				// slika table sa imenom za prikaz
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder=100;
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 12";
				podlogaZaPrikazPredmeta[i].transform.localPosition=new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],
				                                                        pomeranjeY+POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,0);
				// text
				ispisPredmetaKadaPadaju[i].transform.localPosition=new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],
				                                                               pomeranjeY,0);
				// The scale is looked up by the item index still held in the slot. This relies on
				// the slot not yet being set to 999 further down.
				ispisPredmetaKadaPadaju[i].transform.localScale=new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]],1,1);
				// The rotation of 150t minus SIRINA_ZA_ISPIS_IMENA_BRODOVA·t² first grows, then
				// turns back as the t² term takes over.
				float rotacija=(150*timeOfAnimationPadaTableSaNatpisom[i])-
					(SIRINA_ZA_ISPIS_IMENA_BRODOVA*timeOfAnimationPadaTableSaNatpisom[i]*
					 timeOfAnimationPadaTableSaNatpisom[i]);
				podlogaZaPrikazPredmeta[i].transform.localEulerAngles=new Vector3(0,0,rotacija);
				ispisPredmetaKadaPadaju[i].transform.localEulerAngles=new Vector3(0,0,rotacija);
				ispisPredmeta[i].text="";
				// Once the label is below -800, the slot is retired. It is marked 999 and swapped
				// with the first non-999 entry in the queue at positions 6–14. For example, if
				// entry 6 is 999 and entry 7 holds 12, slot i gets 12 and entry 7 becomes 999. If
				// the whole queue is 999, slot i stays 999.
				if (pomeranjeY<-800){
					nizIndexaDaLiSeTraziDatiPredmet[i]=999;
					
					int brojac=6;
					bool pronadjenPrviJedinicMatrice=false;
					while(pronadjenPrviJedinicMatrice==false && brojac<15){
						if (nizIndexaDaLiSeTraziDatiPredmet[brojac]!=999){
							int pomocni=nizIndexaDaLiSeTraziDatiPredmet[brojac];
							nizIndexaDaLiSeTraziDatiPredmet[brojac]=nizIndexaDaLiSeTraziDatiPredmet[i];
							nizIndexaDaLiSeTraziDatiPredmet[i]=pomocni;
							pronadjenPrviJedinicMatrice=true;
						}
						brojac++;
					}
					// Copies all 15 entries into nizKojiPamtiIndexe after the swap, so that copy
					// matches the new order.
					for (int j = 0; j < 15; j++) {
						nizKojiPamtiIndexe[j]=nizIndexaDaLiSeTraziDatiPredmet[j];
					}
					
					
					// Clears the fall flag before refilling, so the next frame treats the slot as
					// idle unless a new fade-in takes over.
					animiranjePadaTableSaNatpisom[i]=false;
					NadjiSledeciObjekatZaUbacivanje(i, cheat);
				}
			}
			else{
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder=1;
				ispisPredmetaKadaPadaju[i].color=new Color(0, 0, 0, 0);
				ispisPredmetaKadaPadaju[i].transform.localEulerAngles=new Vector3(0,0,0);
			}
		}
	}
	
	/// <summary>
	/// If slot i received a new item, starts its fade-in. It sets the text from imenaSvihPredmeta
	/// and resets the board and text to the slot position with zero scale and angle. A slot holding
	/// 999 is left empty, and in cheat mode the new item's indicator circle is shown.
	/// </summary>
	public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat){
		if (nizIndexaDaLiSeTraziDatiPredmet[i]!=999){
			if (cheat){
				krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive(true);
			}
			animiranjeFadeInTableSaNatpisom[i]=true;
			
			
			timeOfAnimationFadeInTableSaNatpisom[i]=0;
			
			trenutnaVelicinaTableSaNatpisom[i] = 0;
			
			ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
			ispisPredmeta[i].color=new Color(1, 1, 1, 1);
			
			ispisPredmeta[i].transform.localScale = new Vector3 (0, 0, 1);
			ispisPredmeta[i].transform.localPosition=new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i],1);
			
			podlogaZaPrikazPredmeta[i].transform.localPosition=new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i]+
			                                                               POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,1);
			podlogaZaPrikazPredmeta[i].transform.localScale=new Vector3(0,0,1);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles=new Vector3(0,0,0);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder=0;
		}
	}
}
