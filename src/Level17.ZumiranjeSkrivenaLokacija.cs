/*
 * Pans and zooms the playfield of Level17 by moving tracked coordinates and then copying them onto
 * Unity transforms each frame. There are two scenes: a main background with items 0 to 29, hearts,
 * anchors, a port and its stars, and a hidden background with items 30 to 39 drawn shifted by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. Both pan methods build a per-frame drag delta from the
 * mouse. While a hint is active they replace that delta with an automatic step toward the hinted
 * object, clamp it so the background stays in range, then add it to every tracked position. A
 * third method runs a timed zoom-out of the hidden scene and reports when it has finished.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour {

	/// <summary>
	/// Call once per frame until it returns true; each call advances the shared timer and redraws
	/// the hidden-scene objects at the interpolated zoom and position.
	/// </summary>
	public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija(){
		
		// Becomes true on the frame the timer reaches 0.5 s, and is returned so the caller knows
		// the animation has ended.
		bool prekidZumiranja = false;
		
		float skrivenaPozadinaCentarXOsa_Level17 = 0;
		float skrivenaPozadinaCentarYOsa_Level17 = 0;
		
		// The timer is only ever increased and capped here, never reset, so it must be at zero
		// before the first call for the animation to play from the start.
		timeOfAnimationZoomIn += Time.deltaTime;
		if(timeOfAnimationZoomIn > 0.5f){
			timeOfAnimationZoomIn = 0.5f;
			prekidZumiranja = true;
		}
		
		// Zoom falls linearly from 2 to 1 over the half second; at 0.25 s this gives 2 - 0.25/0.5
		// = 1.5.
		vrednostZumiranjaSkrivenaLokacija = 2 - 1 * (timeOfAnimationZoomIn / 0.5f);
		if(vrednostZumiranjaSkrivenaLokacija < 1){vrednostZumiranjaSkrivenaLokacija = 1;}
		
		// Only slots 30 to 39 are animated, because those are the hidden-scene items.
		for(int i = 30; i < 40; i++){
			
			// Moves linearly from the enlarged coordinate to the normal one; for example, enlarged
			// 200 and normal 100 at 0.25 s give 200 + (100 - 200) * 0.5 = 150.
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
			
			aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
		}
		
		// The center is computed into a local, so skrivenaPozadinaCentarXOsa and
		// skrivenaPozadinaCentarYOsa keep their stored values throughout the animation.
		skrivenaPozadinaCentarXOsa_Level17 = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
		skrivenaPozadinaCentarYOsa_Level17 = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
		
		
		
		
		// On the last frame every value is set exactly to its target, so float rounding in the
		// interpolation cannot leave objects slightly off.
		if(prekidZumiranja){
			for(int i = 30; i < 40; i++){
				aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
				aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
				aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
				aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
			}
			skrivenaPozadinaCentarXOsa_Level17 = skrivenaPozadinaCentarXOsa;
			skrivenaPozadinaCentarYOsa_Level17 = skrivenaPozadinaCentarYOsa;
		}
		
		// The hidden background lives off to the side, so its X is always shifted by the camera
		// offset constant.
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa_Level17 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa_Level17, 0);
				
		for(int i = 30; i < 40; i++){
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
			// prikazPoena is placed from the raw point coordinates and scaled by
			// vrednostZumiranja. prikazPoenaSkrivenaLokacija gets the camera X offset, is lowered
			// by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and is scaled by the hidden-scene zoom.
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			
			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		
		// Returns false while the timer is still below 0.5 s.
		return prekidZumiranja;
	}
	
	
	/// <summary>
	/// Per-frame drag of the main scene. It derives a world-space delta from the mouse, may replace
	/// it with an automatic hint pan, clamps it against the background bounds, applies it to all
	/// main-scene positions and writes them to the transforms.
	/// </summary>
	public void PomeriElementeZbogZumiranja(){
		
		// On press and release the old position is set equal to the new one, so the delta for that
		// frame is zero and the view does not jump.
		if(Input.GetMouseButtonDown(0)){
			Vector3 touched = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = touched.x;
        	mousePosY = touched.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		if(Input.GetMouseButtonUp(0)){
			Vector3 touched = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = touched.x;
        	mousePosY = touched.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		if(Input.GetMouseButton(0)){
			
			// While the button is held, old holds last frame's pointer, so the delta is the
			// movement made during this frame. On the press frame both values equal the same
			// point, which gives a delta of 0.
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		
		    Vector3 touched = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		    mousePosX = touched.x;
		    mousePosY = touched.y;
		}
		else{
		    // With no button held, old and new are equal, so no movement is produced.
		    Vector3 touched = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		    mousePosX = touched.x;
		    mousePosY = touched.y;
		    oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		
		//za pomeranje dole sa ekrana, zbog komandne linije
		if(mousePosY > -384){
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		else{
			// Pointer positions at or below Y = -384 produce no pan; old is synced so that no jump
			// follows when the pointer comes back up.
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		
		
		//zbog aspect ratio mi sad koristimo aspectRatio=16:9
		float aspectRatio = 16f/9f;
		
		//hint stuff
		if(hintUToku){
			// During a hint the user's drag is thrown away; the delta only becomes nonzero if the
			// target lies outside the allowed region around the screen center.
			deltaMousePosX = 0;
			deltaMousePosY = 0;
			// For example, with a VISINA_EKRANA of 900 the X limit is 16/9 * 450 - 150 = 650.
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = aspectRatio * VISINA_EKRANA / 2 - 150;   //150 je margina da ne bi objekad dosao do samih ivica ekrana nego da bi mu ostala bela margina oko celog ekrana
			// The index 100 selects the port to the hidden background as the hint target instead
			// of an item.
			if(redniBrojPredmetaNaKojiPokazujeHint != 100){
				if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
					// The Y limit is larger for targets above center (426) than below it (234).
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426;
				}else{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
				}
			}else if(aktuelnaPozicijaYPortaDoSkrivenePozadine > 0){
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426;
			}else{
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
			}
			float z1, z2;
			if(redniBrojPredmetaNaKojiPokazujeHint != 100){
				// Because the delta was just zeroed, z1 and z2 are simply the target's current
				// distances from the center on each axis.
				z1 = Mathf.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
				z2 = Mathf.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
			}else{
				z1 = Mathf.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
				z2 = Mathf.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
			}
			// Outside the limit, the view steps toward the target each frame: -1000 * deltaTime
			// when it is to the right, and MAX_POMERAJ_JURENJA_HINTA * deltaTime when it is to the
			// left. It keeps stepping on later frames until the target is back inside.
			if(z1 > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa){
				if(redniBrojPredmetaNaKojiPokazujeHint != 100){
					if(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
						deltaMousePosX = -1000 * Time.deltaTime;
					}else{
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
				}else if(aktuelnaPozicijaXPortaDoSkrivenePozadine > 0){
					deltaMousePosX = -1000 * Time.deltaTime;
				}else{
					deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}
				
			}
			if(z2 > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa){
				if(redniBrojPredmetaNaKojiPokazujeHint != 100){
					if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
						deltaMousePosY = -1000 * Time.deltaTime;
					}else{
						deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
				}else if(aktuelnaPozicijaYPortaDoSkrivenePozadine > 0){
					deltaMousePosY = -1000 * Time.deltaTime;
				}else{
					deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}
				
			}
		}
		
		
		//ne mozemo daleko da vucemo pozadinu i da se zapravo pokazuje nece crna
		if(pozadinaCentarXOsa + deltaMousePosX > aspectRatio * VISINA_EKRANA / 2){ deltaMousePosX = aspectRatio * VISINA_EKRANA / 2 - pozadinaCentarXOsa;}
		// Trims the delta so the background center stays within ±aspectRatio * VISINA_EKRANA / 2.
		// With a limit of 800, a center at 700 and a delta of 200, the delta becomes 100.
		if(pozadinaCentarXOsa + deltaMousePosX < -aspectRatio * VISINA_EKRANA / 2){ deltaMousePosX = - aspectRatio * VISINA_EKRANA / 2 - pozadinaCentarXOsa;}
		// Y is bounded by the fixed ±576, independent of VISINA_EKRANA.
		if(pozadinaCentarYOsa + deltaMousePosY > 576){ deltaMousePosY = 576 - pozadinaCentarYOsa;}
		if(pozadinaCentarYOsa + deltaMousePosY < -576){ deltaMousePosY = -576 - pozadinaCentarYOsa;}
		
		
		//--------AZURIRANJE TRENUTNIH KOORDINATA ZAJEDNO SA PREBACIVANJEM POMERAJA MISA DUZ X I Y TAKODJE BITNO ZBOG POMERANJA PREDMETA NA EKRANU----------//
		pozadinaCentarXOsa += deltaMousePosX;
		pozadinaCentarYOsa += deltaMousePosY;
		// The port is kept in the same frame as the background, so it stays over the same spot
		// while the view pans.
		aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
		aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;
		
		//-----------------------------------
		for(int i = 0; i < 30; i++){
			// Both star sets shift by the same delta so they remain aligned with the port.
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
		}
		for(int i = 0; i < 10; i++){
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
		}
		
		//------------------------------------------
		
		for(int i = 0; i < 30; i++){
			// Only items 0 to 29 belong to the main scene; items 30 to 39 are moved by the
			// hidden-scene method.
			aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
			aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
			aktuelnaPozicijaXPoen[i] += deltaMousePosX;
			aktuelnaPozicijaYPoen[i] += deltaMousePosY;
		}
		
		for (int i = 0; i < 3; i++) {
			// Hearts and anchors, along with their point positions, are three slots each and move
			// by the same delta.
			aktuelnaPozicijaXSrca[i] += deltaMousePosX;
			aktuelnaPozicijaYSrca[i] += deltaMousePosY;
			aktuelnaPozicijaXPoenSrce[i] += deltaMousePosX;
			aktuelnaPozicijaYPoenSrce[i] += deltaMousePosY;
		}
		for (int i = 0; i < 3; i++) {
			aktuelnaPozicijaXSidra[i] += deltaMousePosX;
			aktuelnaPozicijaYSidra[i] += deltaMousePosY;
			aktuelnaPozicijaXPoenSidro[i] += deltaMousePosX;
			aktuelnaPozicijaYPoenSidro[i] += deltaMousePosY;
		}
		//----------------------------------------------------------------------------------//
		
		//pomeranje objekata na ekranu na novu poziciju//
		//---------------------------------------------//
		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
		
		for(int i = 0; i < 30; i++){
			// The item, its whole version and its circle share one position.
			// prikazPoenaSkrivenaLokacija is still repositioned with the camera offset so that it
			// follows its point.
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			
			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
			
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
		}
		
		for (int i = 0; i < 3; i++) {
			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			
			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
		}
		for (int i = 0; i < 3; i++) {
			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			
			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
		}
		
		
		// The port and its circle are drawn from the position updated above.
		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		
		//ovo bi isto trebalo da se pomeri
		for(int i = 0; i < 30; i++){
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			// Star scale combines the current zoom with each star's own factor, so the zoom is
			// reapplied every frame.
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
		}
		for(int i = 0; i < 10; i++){
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
		}
		
	}
	
	
	
	/// <summary>
	/// Same drag pipeline as PomeriElementeZbogZumiranja, applied to the hidden background and
	/// items 30 to 39, with fixed bounds.
	/// </summary>
	public void PomeriElementeZbogZumiranjaSkrivenaLokacija(){
		
		if(Input.GetMouseButtonDown(0)){
			Vector3 touched = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = touched.x;
        	mousePosY = touched.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		if(Input.GetMouseButtonUp(0)){
			Vector3 touched = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = touched.x;
        	mousePosY = touched.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		if(Input.GetMouseButton(0)){
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		
		    Vector3 touched = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		    mousePosX = touched.x;
		    mousePosY = touched.y;
		}
		else{
		    Vector3 touched = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		    mousePosX = touched.x;
		    mousePosY = touched.y;
		    oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		
		// A drag only counts while the pointer stays inside the box |x| ≤ 512, |y| ≤ 384; outside
		// it, old is synced and the delta is zero.
		if(Mathf.Abs(mousePosX) <= 512 && Mathf.Abs(mousePosY) <= 384){
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		else{
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		// The hint target is always an item index here; the port value 100 gets no special branch.
		if(hintUToku){
			deltaMousePosX = 0;
			deltaMousePosY = 0;
			// Fixed limits apply: 362 on X and 234 on Y, the same 234 whether the target is above
			// or below center.
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa =362  ;
			if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
			}else{
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
			}
			float z1 = Mathf.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
			float z2 = Mathf.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
			// Same stepping as the main scene: -1000 * deltaTime toward a target on the positive
			// side, MAX_POMERAJ_JURENJA_HINTA * deltaTime toward one on the negative side.
			if(z1 > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa){
				if(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
					deltaMousePosX = -1000 * Time.deltaTime;
				}else{
					deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}
			}
			if(z2 > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa){
				if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
					deltaMousePosY = -1000 * Time.deltaTime;
				}else{
					deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}
			}
		}
		

		
		//ne mozemo daleko da vucemo pozadinu i da se zapravo pokazuje nece crna
		if(skrivenaPozadinaCentarXOsa + deltaMousePosX > 512){ deltaMousePosX = 512 - skrivenaPozadinaCentarXOsa;}
		// Keeps the hidden background center inside ±512 on X and ±384 on Y; for example, a center
		// at 500 with a delta of 30 is trimmed to a delta of 12.
		if(skrivenaPozadinaCentarXOsa + deltaMousePosX < -512){ deltaMousePosX = - 512 - skrivenaPozadinaCentarXOsa;}
		if(skrivenaPozadinaCentarYOsa + deltaMousePosY > 384){ deltaMousePosY = 384 - skrivenaPozadinaCentarYOsa;}
		if(skrivenaPozadinaCentarYOsa + deltaMousePosY < -384){ deltaMousePosY = -384 - skrivenaPozadinaCentarYOsa;}
		
		
		//--------AZURIRANJE TRENUTNIH KOORDINATA ZAJEDNO SA PREBACIVANJEM POMERAJA MISA DUZ X I Y TAKODJE BITNO ZBOG POMERANJA PREDMETA NA EKRANU----------//
		skrivenaPozadinaCentarXOsa += deltaMousePosX;
		// These stored centers are also what the zoom animation interpolates toward as its normal
		// position.
		skrivenaPozadinaCentarYOsa += deltaMousePosY;
		//------------------------------------------
		for(int i = 30; i < 40; i++){
			// Only the hidden-scene slots 30 to 39 move.
			aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
			aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
			
			aktuelnaPozicijaXPoen[i] += deltaMousePosX;
			aktuelnaPozicijaYPoen[i] += deltaMousePosY;
		}
		//----------------------------------------------------------------------------------//
		
		//pomeranje objekata na ekranu na novu poziciju//
		//---------------------------------------------//
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
		
		
		for(int i = 30; i < 40; i++){
			// The stored coordinates are centered on zero, and the camera offset is added only
			// when they are written to the transforms.
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			
			// prikazPoena uses the raw point coordinates with no offset, while the hidden-location
			// copy is shifted to the hidden scene.
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
		}
	}
}
