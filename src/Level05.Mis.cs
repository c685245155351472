/*
 * Drives the pointer side of a hidden-object level: hover highlighting, click decoding, and the
 * start of the found-item animations. The MouseOver methods check whether the hovered GameObject
 * is something the player may act on. They swap button sprites between an idle variant (index 0)
 * and a hovered one, and the MouseNotOver methods put the idle look back. PritisnutoDugme turns a
 * clicked object into an integer code. The PostaviParametreZaPocetakAnimacije methods take such
 * codes, mark the thing as found, refresh the counters and reset animation timers.
 * AnimirajPadTableSaNatpisom advances with Time.deltaTime, drops the label plate of a found item,
 * and then refills that label slot through NadjiSledeciObjekatZaUbacivanje.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour {

	/// <summary>
	/// Returns true when xxx is a sought, unfound item, an unfound heart or anchor, or an active
	/// button, and restyles every button for that hover. mustraZoomIn holds four looks: the zoom
	/// offset picks the off pair (0, 1) or the on pair (2, 3), and +1 picks the hovered look. For
	/// example, with zoom on, hovering zoomIn shows mustraZoomIn[3], while hovering any other
	/// button shows mustraZoomIn[2].
	/// </summary>
	public bool MouseOver(GameObject xxx) { 
		
		//PROMENA ZA ZUMIRANJE
		int pomerajZumiranja = 0;

		//OVO JE ZA OBELEZAVANJE DA SE RADI O ZUMIRANJU, STO UTICE NA IZGLED NEKIH DUGMICA ZBOG ZAJEDNICKIH GRAFIKA STO IM JE GRAFIKA
		if(zumiranjeUkljuceno) pomerajZumiranja = 2;
		
		// The checks below are independent ifs, not else-ifs, so any one match sets the flag. Each
		// button block also resets the other buttons to idle, so only the hovered button keeps its
		// hover sprite.
		bool mouseOverCheck = false;

		for(int i=0; i<30; i++) {

			// Only the first 30 item slots are tested here. An item counts only while it is marked
			// as sought (1) and not yet found (0).
			if(predmeti [i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0) {

				mouseOverCheck = true;
				}
			}

		for(int i=0; i<3; i++) {
			
			if(srce [i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i]==0) {
				
				mouseOverCheck = true;
			}
		}
		
		for(int i=0; i<3; i++) {
			
			if(sidro [i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i]==0) {
				
				mouseOverCheck = true;
			}
		}

		// The portal to the hidden background reacts only while
		// PostojiSkriveniPredmetUSkrivenojPozadini reports a hidden item left there. Otherwise
		// hovering it changes no sprite and leaves the result false.
		if(PostojiSkriveniPredmetUSkrivenojPozadini() == true)
		{
		if(portDoSkrivenePozadine == xxx)
		{
				AktivirajAnimiranjeZvezdicaSkrivenePozadine();
				
				//GRAFIKA SE PROMENI AKO JE IKAD UKLJUCEN ZUMIRANJE U STANJE KADA JE UKLJUCEN ZUMIRANJE- OVDE JE STANJE KADA JE CURSOR PRESAO NA OBJEKAT
				portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[1].GetComponent<SpriteRenderer>().sprite;
				backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
				albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
				albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
				zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomerajZumiranja].GetComponent<SpriteRenderer>().sprite;
				
				for(int i=0; i<3; i++)
				{
					// Puts the anchor indicators back at their base coordinates. Only hovering
					// albumBrodova lifts them, by 6 units.
					prikazSidraZaBrodove[i].transform.localPosition  = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
				}
				
		mouseOverCheck = true;
		}
		}
		
		
		if(backToMainMenu == xxx) {
			
			//GRAFIKA SE PROMENI AKO JE IKAD UKLJUCEN ZUMIRANJE U STANJE KADA JE UKLJUCEN ZUMIRANJE- OVDE JE STANJE KADA JE CURSOR PRESAO NA OBJEKAT
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomerajZumiranja].GetComponent<SpriteRenderer>().sprite;
			
			for(int i=0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition  = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			
			mouseOverCheck = true;
		}
		
		if(zoomIn == xxx) {
			
			//GRAFIKA SE PROMENI AKO JE IKAD UKLJUCEN ZUMIRANJE U STANJE KADA JE UKLJUCEN ZUMIRANJE- OVDE JE STANJE KADA JE CURSOR PRESAO NA OBJEKAT
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomerajZumiranja+1].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i=0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition  = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			
			mouseOverCheck = true;
		}
		
		// The hint button is checked only when the room has a hint.
		if((hintHint == xxx) && (DaLiPostojiHintUProstoriji()))
		{
			
			// The hover sprite and a true result need the recharge timer to have reached its full
			// value. For example, with trenutnoVremePunjenjaHint at 5 and
			// UKUPNO_VREME_PUNJENJA_HINT at 10, the other buttons are still reset but the hint
			// stays idle and adds nothing to the result.
			if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
			{
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
			mouseOverCheck = true;
			}
			
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomerajZumiranja].GetComponent<SpriteRenderer>().sprite;
			
			for(int i=0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition  = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
		}
		
		if(albumZivotinja == xxx) {
			
			//GRAFIKA SE PROMENI AKO JE IKAD UKLJUCEN ZUMIRANJE U STANJE KADA JE UKLJUCEN ZUMIRANJE- OVDE JE STANJE KADA JE CURSOR PRESAO NA OBJEKAT
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomerajZumiranja].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i=0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition  = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}

			mouseOverCheck = true;

		}

		if(albumBrodova == xxx) {

			//GRAFIKA SE PROMENI AKO JE IKAD UKLJUCEN ZUMIRANJE U STANJE KADA JE UKLJUCEN ZUMIRANJE- OVDE JE STANJE KADA JE CURSOR PRESAO NA OBJEKAT
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomerajZumiranja].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for(int i=0; i<3; i++)
			{
				// Hovering the ship album raises every anchor indicator 6 units above its base Y.
				// Every other path resets them to the base Y.
				prikazSidraZaBrodove[i].transform.localPosition  = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0);
			}
			
			mouseOverCheck = true;

		}

		return mouseOverCheck;
	}

	
	/// <summary>
	/// Called when nothing is hovered. It restores the idle sprite of every button, including the
	/// portal, and the base anchor positions. The zoom button keeps its offset, so it still shows
	/// the on or off look that matches zumiranjeUkljuceno.
	/// </summary>
	public void MouseNotOver() {

		//PROMENA ZA ZUMIRANJE
		int pomerajZumiranja = 0;
		
		//OVO JE ZA OBELEZAVANJE DA SE RADI O ZUMIRANJU, STO UTICE NA IZGLED NEKIH DUGMICA ZBOG ZAJEDNICKIH GRAFIKA STO IM JE GRAFIKA
		if(zumiranjeUkljuceno) pomerajZumiranja = 2;

		
		//KADA NE PREDJE CURSOR PREKO NIKOG OBJEKTA
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomerajZumiranja].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
		
		
		for(int i=0; i<3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition  = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
	}


	
	
	/// <summary>
	/// A narrower hover check that reacts only to the zoom button. Unlike MouseOver, it does not
	/// touch the portal sprite.
	/// </summary>
	public bool MouseOverZoomIn(GameObject xxx) { 
		
		//PROMENA ZA ZUMIRANJE
		int pomerajZumiranja = 0;
		
		//OVO JE ZA OBELEZAVANJE DA SE RADI O ZUMIRANJU, STO UTICE NA IZGLED NEKIH DUGMICA ZBOG ZAJEDNICKIH GRAFIKA STO IM JE GRAFIKA
		if(zumiranjeUkljuceno) pomerajZumiranja = 2;
		
		bool mouseOverCheck = false;

	
		if(zoomIn == xxx) {
			
			//GRAFIKA SE PROMENI AKO JE IKAD UKLJUCEN ZUMIRANJE U STANJE KADA JE UKLJUCEN ZUMIRANJE- OVDE JE STANJE KADA JE CURSOR PRESAO NA OBJEKAT
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomerajZumiranja+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i=0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition  = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			
			mouseOverCheck = true;
		}
		
		return mouseOverCheck;
	}

	
	
	/// <summary>
	/// The idle counterpart of MouseOverZoomIn. It likewise leaves the portal sprite as it is.
	/// </summary>
	public void MouseNotOverZoomIn() {
		
		//PROMENA ZA ZUMIRANJE
		int pomerajZumiranja = 0;
		
		//OVO JE ZA OBELEZAVANJE DA SE RADI O ZUMIRANJU, STO UTICE NA IZGLED NEKIH DUGMICA ZBOG ZAJEDNICKIH GRAFIKA STO IM JE GRAFIKA
		if(zumiranjeUkljuceno) pomerajZumiranja = 2;
		
		//KADA NE PREDJE CURSOR PREKO NIKOG OBJEKTA
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomerajZumiranja].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		
		for(int i=0; i<3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition  = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
	}




	
	/// <summary>
	/// The same hover logic for the hidden location's zoom button. It reads its own flag,
	/// zumiranjeUkljucenoSkrivenaLokacija, but draws from the shared mustraZoomIn set.
	/// </summary>
	public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx) { 
		
		//PROMENA ZA ZUMIRANJE
		int pomerajZumiranja = 0;
		
		//OVO JE ZA OBELEZAVANJE DA SE RADI O ZUMIRANJU, STO UTICE NA IZGLED NEKIH DUGMICA ZBOG ZAJEDNICKIH GRAFIKA STO IM JE GRAFIKA
		if(zumiranjeUkljucenoSkrivenaLokacija) pomerajZumiranja = 2;
		
		bool mouseOverCheck = false;
		
		if(zoomInSkrivenaLokacija == xxx) {
			
			//GRAFIKA SE PROMENI AKO JE IKAD UKLJUCEN ZUMIRANJE U STANJE KADA JE UKLJUCEN ZUMIRANJE- OVDE JE STANJE KADA JE CURSOR PRESAO NA OBJEKAT
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomerajZumiranja+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i=0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition  = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			


			mouseOverCheck = true;
		}

		return mouseOverCheck;
	}
	
	
	/// <summary>
	/// Restores the idle look while the hidden location's zoom button is not hovered. Its offset
	/// comes from the hidden location's zoom flag.
	/// </summary>
	public void MouseNotOverZoomInSkrivenaLokacija() {
		
		//PROMENA ZA ZUMIRANJE
		int pomerajZumiranja = 0;
		
		//OVO JE ZA OBELEZAVANJE DA SE RADI O ZUMIRANJU, STO UTICE NA IZGLED NEKIH DUGMICA ZBOG ZAJEDNICKIH GRAFIKA STO IM JE GRAFIKA
		if(zumiranjeUkljucenoSkrivenaLokacija) pomerajZumiranja = 2;
		
		//KADA NE PREDJE CURSOR PREKO NIKOG OBJEKTA
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pomerajZumiranja].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		
		for(int i=0; i<3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition  = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
	}






/// <summary>
/// Maps a clicked object to an action code. Codes are 101 hint, 102 zoom, 103 animal album, 104
/// ship album and 109 back to menu. An item returns its index, a heart 70+n, an anchor 80+n, and
/// the portal UKUPAN_BROJ_NIVOA. The checks run in sequence, so a later match overwrites an earlier
/// one.
/// </summary>
public int PritisnutoDugme(GameObject xxx) {

	// -10 is the result when the object matches nothing clickable.
	int povratnaVrednost = -10;
	
	// Unlike the hover check, clicking the hint does not wait for the recharge timer. Only the
	// room needing a hint is tested.
	if((hintHint == xxx) && DaLiPostojiHintUProstoriji()) {
		povratnaVrednost = 101;
	}	
	
	if(backToMainMenu == xxx) {
		povratnaVrednost = 109;
	}
	
	if(albumZivotinja == xxx) {
		povratnaVrednost = 103;
	}

	if(albumBrodova == xxx) {
		povratnaVrednost = 104;
	}

	if(zoomIn == xxx) {
		povratnaVrednost = 102;
	}	
	
	for(int i=0; i<30; i++) {
		
		if(predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0) {
			// A sought, unfound item is clickable only if its index sits in the first six entries
			// of nizIndexaDaLiSeTraziDatiPredmet, which are the six visible label slots. For
			// example, item 12 waiting at position 8 of that array gives no code.
			for(int j=0; j<6; j++)
			{
				if(nizIndexaDaLiSeTraziDatiPredmet[j]==i)
				{	
					povratnaVrednost = i;
				}
			}
		}
	}
	
	for(int i=0; i<3; i++) {
		
		if(srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i]==0) {
			// For example, srce[2] returns 72. PostaviParametreZaPocetakAnimacijeSrca expects this
			// form and subtracts 70 again.
			povratnaVrednost = 70+i;
		}
	}
	
	for(int i=0; i<3; i++) {
		
		if(sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i]==0) {
			// Anchors use the 80 range, so sidro[1] returns 81.
			// PostaviParametreZaPocetakAnimacijeSidra subtracts 80.
			povratnaVrednost = 80+i;
		}
	}
	

	
	// The portal click code does not depend on a hidden item remaining, unlike its hover
	// highlight.
	if(portDoSkrivenePozadine == xxx) {
		povratnaVrednost = UKUPAN_BROJ_NIVOA;
	}

	
	
	return povratnaVrednost;
}




/// <summary>
/// Starts the found animation for item index i. It marks the item found, starts the falling-plate
/// animation for the label slot that shows it, recounts found items, and begins a fade-in of the
/// full item sprite from alpha 0.
/// </summary>
public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn)
{
	bool cheat = cheatOn;
	
	currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;

	// 999 marks "not shown in any label slot". In that case no plate falls.
	int smestiVrednostAnk = 999;
	
	// Looks for i among the six visible slot entries. The matching slot number becomes the plate
	// to animate.
	for(int j=0; j<6; j++)
	{
		if(nizIndexaDaLiSeTraziDatiPredmet[j] == i)
		{
			smestiVrednostAnk = j;
		}
	}
	
	if(smestiVrednostAnk != 999)
	{
	animiranjePadaTableSaNatpisom[smestiVrednostAnk] = true;
	timeOfAnimationPadaTableSaNatpisom[smestiVrednostAnk] = 0.0f;
	ugaoAnimiranjaPadaTableSaNatpisom[smestiVrednostAnk] = 0.0f;
	// Copies the slot's label text to the falling copy so the name drops together with the plate.
	// AnimirajPadTableSaNatpisom later clears the original text.
	ispisPredmetaKadaPadaju[smestiVrednostAnk].text = ispisPredmeta[smestiVrednostAnk].text; //ispis ne treba da se posebno animira, ide paralelno
	} 
	
	int brSac = 0;
	
	// Counts found flags over 40 entries, so items of the hidden location (indices 30 and above)
	// are included. The display shows that count over 15. For example, with 4 found it reads "4",
	// then the localized separator, then "15".
	for(int j=0; j<40; j++)
	{
		if(currentPlayerDaLiJeNadjenDatiPredmet[j] == 1)
		{
			brSac++;
		}
	}
	
	brojNadjenihPredmetaUOvomLevelu = brSac;
	
	ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (15);
	
	// In cheat mode, hides the marker ring around the item just found.
	if(cheat == true)
	{
		krugZaVaranje[i].SetActive(false);
	}
	
	
	
	animiranjeNadjenogPredmeta = true;		
	
	animacija0UToku[i] = true;
	timeOfAnimation0[i] = 0.0f;
	alphaAnimation0[i] = 0.0f;
	predmetiCeli[i].SetActive(true);
	
	// Starts fully transparent, matching alphaAnimation0[i] = 0.
	predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0[i]);
	
	//ZOOMIN
	if(i<30)
	{
	predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
	predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
	} else {
	predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
	predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
	}
}




/// <summary>
/// i arrives in PritisnutoDugme's 70+n form. Each array here is indexed with i-70, so a code
/// outside 70 to 72 would go out of range. The count covers the three hearts and is written to
/// display slot 0 as "n" over 3.
/// </summary>
public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn)
{
	bool cheat = cheatOn;
		currentPlayerDaLiJeNadjenoDatoSrce[i-70] = 1;
		
		int brSac = 0;
		
		for(int j=0; j<3; j++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
			{
				brSac++;
			}
		}
		
		brojNadjenihSrcaUOvomLevelu = brSac;
		
		if(cheat == true)
		{
			krugZaVaranjeSrce[i-70].SetActive(false);
		}
		
		ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (3);
		
		
		animiranjeNadjenogPredmeta = true;
		
		animacija0SrceUToku[i-70] = true;
		timeOfAnimation0Srce[i-70] = 0.0f;
		alphaAnimation0Srce[i-70] = 0.0f;
		srceCelo[i - 70].SetActive(true);
		
		srceCelo[i - 70].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0Srce[i-70]);
		
		//ZOOMIN
		srce[i - 70].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		srceCelo[i - 70].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
}

/// <summary>
/// i arrives in the 80+n form. The anchor count is written to display slot 3 as "n" over 3, and the
/// found anchor fades in from alpha 0 at the main zoom scale.
/// </summary>
public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn)
{
	bool cheat = cheatOn;
		currentPlayerDaLiJeNadjenoDatoSidro[i-80] = 1;
		
		int brSac = 0;
		
		for(int j=0; j<3; j++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSidro[j] == 1)
			{
				brSac++;
			}
		}
		
		brojNadjenihSidraUOvomLevelu = brSac;
		
		ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString (3);
		
		if(cheat == true)
		{
			krugZaVaranjeSidro[i-80].SetActive(false);
		}
		
		animiranjeNadjenogPredmeta = true;
		
		animacija0SidraUToku[i-80] = true;
		timeOfAnimation0Sidra[i-80] = 0.0f;
		alphaAnimation0Sidra[i-80] = 0.0f;
		sidroCelo[i - 80].SetActive(true);
		
		sidroCelo[i - 80].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0Sidra[i-80]);
		
		//ZOOMIN
		sidro[i - 80].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		sidroCelo[i - 80].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
}



		
		/// <summary>
		/// Starts the grow-in of animal i at scale 0 and then activates it. Each animal has its own
		/// running flag and timer.
		/// </summary>
		public void PostaviParametreZaPocetakAnimacijeZivotinja(int i)
		{
			animiranjeNadjenogPredmeta = true;		
		
			animacija1ZivotinjaUToku[i] = true;
			timeOfAnimation1Zivotinja[i] = 0.0f;
			
			zivotinje[i].transform.localScale = new Vector3(0.0f,0.0f,1);
			
			zivotinje[i].SetActive(true);
		}
		
		/// <summary>
		/// Ships share a single running flag and timer. Starting another ship resets the animation
		/// time used by all of them, unlike the per-animal state above.
		/// </summary>
		public void PostaviParametreZaPocetakAnimacijeBrodova(int i)
		{
			animiranjeNadjenogPredmeta = true;		
			
			animacija1BrodovaUToku = true;
			timeOfAnimation1Brodova = 0.0f;
			
			brodovi[i].transform.localScale = new Vector3(0.0f,0.0f,1);
			
			brodovi[i].SetActive(true);
		}

/// <summary>
/// Handles each of the six label slots. A slot whose plate is falling moves it along a curve and
/// spins it. Once the plate drops below -800, the slot takes the next waiting item. Idle slots get
/// their plate's layer and order reset and their falling text hidden.
/// </summary>
public void AnimirajPadTableSaNatpisom(bool cheat)
{
	for(int i=0; i<6; i++)
	{
		
	if(animiranjePadaTableSaNatpisom[i] == true)
	{
		
			ispisPredmeta[i].text = string.Empty;
			ispisPredmetaKadaPadaju[i].color = new Color(1.0f,1.0f,1.0f,1.0f);
		
			timeOfAnimationPadaTableSaNatpisom[i] += Time.deltaTime;
			
			// The drop grows with the square of elapsed time: y = base Y −
			// MAX_POMERAJ_JURENJA_HINTA·t². After 0.5 s the plate has fallen a quarter of that
			// constant below its base Y.
			float privremenaVisina = TEXT_PREDMETA_KOORDINATA_Y[i] - MAX_POMERAJ_JURENJA_HINTA*timeOfAnimationPadaTableSaNatpisom[i]*timeOfAnimationPadaTableSaNatpisom[i];
			
			// Moves the falling plate to a high sorting order and layer so it draws above the
			// other plates. The idle branch restores layer 10 and order 1.
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 100;
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 12";
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], privremenaVisina + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0);
			ispisPredmetaKadaPadaju[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], privremenaVisina, 0);
			// Scales the falling text by the scale entry of the item still in this slot. This must
			// run before the slot's index is replaced further down.
			ispisPredmetaKadaPadaju[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]], 1, 1);
			
			
			// The angle is 150·t − SIRINA_ZA_ISPIS_IMENA_BRODOVA·t². It first grows, then turns
			// back as the t² term takes over.
			float privremenaVisinaRotate = (150 * timeOfAnimationPadaTableSaNatpisom[i]) - SIRINA_ZA_ISPIS_IMENA_BRODOVA*timeOfAnimationPadaTableSaNatpisom[i]*timeOfAnimationPadaTableSaNatpisom[i];
			
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0,0,privremenaVisinaRotate);
			ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0,0,privremenaVisinaRotate);
			
			ispisPredmeta[i].text = string.Empty;
			
			// -800 is the height at which the fall counts as finished.
			if(privremenaVisina < -800)
			{
				
				nizIndexaDaLiSeTraziDatiPredmet[i] = 999;
				
				// Scans queue positions 6 to 14 for the first entry that is not 999 and swaps it
				// into slot i, which sends the 999 into the queue. If every queued entry is 999,
				// the slot stays empty.
				int jSetac = 6;
				bool izasaoZaPrvo = false;
				
				while(izasaoZaPrvo == false && jSetac<15)
				{
					if(nizIndexaDaLiSeTraziDatiPredmet[jSetac] != 999)
					{
						int pamtimTamniVilajet = nizIndexaDaLiSeTraziDatiPredmet[jSetac];
						nizIndexaDaLiSeTraziDatiPredmet[jSetac] = nizIndexaDaLiSeTraziDatiPredmet[i];
						nizIndexaDaLiSeTraziDatiPredmet[i] = pamtimTamniVilajet;
						
						izasaoZaPrvo = true;
					}
					
					jSetac++;
				}
				
				// Mirrors the updated slot and queue order into nizKojiPamtiIndexe.
				for(int jSet=0; jSet<15; jSet++)
				{
					nizKojiPamtiIndexe[jSet] = nizIndexaDaLiSeTraziDatiPredmet[jSet];
				}
				
				// Clears the fall flag before refilling, so the next call treats this slot as
				// idle.
				animiranjePadaTableSaNatpisom[i] = false;
				
				
				NadjiSledeciObjekatZaUbacivanje(i, cheat);

	
			}
	
	} else {
			
		podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
		podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 1;
		ispisPredmetaKadaPadaju[i].color = new Color(0.0f,0.0f,0.0f,0.0f);
		ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0,0,0.0f);
	}

 }
	
}






/// <summary>
/// Fills slot i with its new item, unless the slot holds 999. It sets the item's name, resets the
/// text and plate to base position, scale 0 and no rotation, and starts the fade-in timer at 0.
/// </summary>
public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat)
{

	if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
	{
		if(cheat == true)
		{
			// In cheat mode, shows the marker ring of the item that has just become visible in the
			// slot.
			krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive(true);
		}
	
		animiranjeFadeInTableSaNatpisom[i] = true;
		timeOfAnimationFadeInTableSaNatpisom[i] = 0.0f;
		trenutnaVelicinaTableSaNatpisom[i] = 0.0f;
		ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
		
		ispisPredmeta[i].color = new Color(1.0f,1.0f,1.0f,1.0f);
		
		
		ispisPredmeta[i].transform.localScale = new Vector3(0.0f, 0.0f ,1.0f);
		
		ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 1);
		
		podlogaZaPrikazPredmeta[i].transform.localPosition  = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1);
		podlogaZaPrikazPredmeta[i].transform.localScale  = new Vector3(0.0f,0.0f,1);
		podlogaZaPrikazPredmeta[i].transform.localEulerAngles  = new Vector3(0,0,0);
		// Puts the refilled plate back at sorting order 0 after the falling plate's high order.
		podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 0;
		
	}
}

}
