/*
 * Pans a level and animates its zoom-out by moving scene objects directly. Each frame, one of two
 * drag handlers reads the mouse and turns the pointer's movement since the last frame into a
 * delta. While a hint runs, that delta is replaced by an automatic drift toward the hinted object.
 * The delta is then clamped so the background centre stays in bounds, added to every tracked
 * position array, and written to the transforms. The main scene uses items 0–29 plus hearts,
 * anchors, a portal and its stars, while the hidden location uses items 30–39, drawn shifted by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. Both handlers share the mouse fields, and the animation
 * method eases the hidden location from its enlarged layout back to scale 1 over half a second.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level13 : MonoBehaviour {

	/// <summary>
	/// Called once per frame, it advances a shared timer and interpolates linearly from the
	/// enlarged layout to the normal one. It returns false until 0.5 s have built up, then true.
	/// The timer is not reset here, so after it reaches 0.5 every later call returns true at once
	/// until something else sets it back.
	/// </summary>
	public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija () {
		bool zeljeniScaleIPozicijaDostignuti = false;
		float xPozicijaSkrveneZone = 0;
		float yPozicijaSkrveneZone = 0;
		
		timeOfAnimationZoomIn += Time.deltaTime;
		
		// Clamping to 0.5 keeps the ratio t/0.5 at most 1, so neither the scale nor any
		// interpolated position overshoots its target on a long frame.
		if (timeOfAnimationZoomIn > 0.5f) {
			timeOfAnimationZoomIn = 0.5f;
			zeljeniScaleIPozicijaDostignuti = true;
			
		}
		
		// Scale falls linearly from 2 at t = 0 to 1 at t = 0.5; for example t = 0.25 gives 2 - 0.5
		// = 1.5.
		vrednostZumiranjaSkrivenaLokacija = 2f - 1f * (timeOfAnimationZoomIn /  0.5f);
		if (vrednostZumiranjaSkrivenaLokacija < 1) {
			vrednostZumiranjaSkrivenaLokacija = 1;
		}
		
		
		
		// Only indices 30–39, the hidden-location items and their point labels, are animated. Each
		// moves from the enlarged coordinate toward the normal one: enlarged 100 and normal 40 at
		// t = 0.25 give 100 + (40 - 100) * 0.5 = 70.
		for (int i = 30; i < 40; i++) {
			
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * ( timeOfAnimationZoomIn /  0.5f);
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * ( timeOfAnimationZoomIn /  0.5f);
			
			
			
			
			aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * ( timeOfAnimationZoomIn /  0.5f);
			aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * ( timeOfAnimationZoomIn /  0.5f);
			
		}
		
	 
		xPozicijaSkrveneZone = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan) * ( timeOfAnimationZoomIn /  0.5f);
		yPozicijaSkrveneZone = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan) * ( timeOfAnimationZoomIn /  0.5f);
		
		
		
		// On the final frame the values are copied straight from the target arrays, so they end
		// exactly on target rather than on a float product.
		if (zeljeniScaleIPozicijaDostignuti) {
			for (int i = 30; i < 40; i++) {
				
				aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
				aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
				
				
				
				aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
				aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
			}
			xPozicijaSkrveneZone = skrivenaPozadinaCentarXOsa;
			yPozicijaSkrveneZone = skrivenaPozadinaCentarYOsa;
			
		}
		
		
		// The same scale goes to the background and to every sprite tied to an item, so their
		// relative layout shrinks together. The prikazPoena labels instead take vrednostZumiranja
		// and no X offset.
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		skrivenaPozadina.transform.localPosition = new Vector3 (xPozicijaSkrveneZone + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, yPozicijaSkrveneZone, 0);
		
		for (int i = 30; i < 40 ; i++) {
			predmeti [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta[i] +  POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			predmeti [i].transform.localScale = new Vector3 ( vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		
			
			predmetiCeli [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta[i] +  POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			predmetiCeli [i].transform.localScale = new Vector3 ( vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			
			prikazPoena[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i] , 0);
			prikazPoena[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			
			// This label sits KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE below the point coordinate and
			// uses the same horizontal offset as the background.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen[i] +  POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, (aktuelnaPozicijaYPoen[i] -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 0);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3 ( vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			
			krugZaVaranje[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta[i] +  POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			krugZaVaranje[i].transform.localScale = new Vector3 ( vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		return zeljeniScaleIPozicijaDostignuti;
	}
	
	
	/// <summary>
	/// Pans the main scene by this frame's pointer drag. The resulting delta is added to the
	/// background centre and to every tracked object position, so the whole scene moves as one.
	/// </summary>
	public void PomeriElementeZbogZumiranja () {
		
		Vector3 touchPos;
		// On the press frame and the release frame the previous position is set equal to the
		// current one, so neither frame produces a jump from wherever the pointer was last seen.
		if (Input.GetMouseButtonDown (0)) {
			touchPos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			mousePosX = touchPos.x;
			mousePosY = touchPos.y;
			
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		if (Input.GetMouseButtonUp (0)) {
			touchPos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			mousePosX = touchPos.x;
			mousePosY = touchPos.y;
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		
		// While the button is held, the old position is the one stored last frame, so the delta is
		// the pointer movement since then. When it is not held, both are equal and the delta is
		// zero.
		if (Input.GetMouseButton (0)) {
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			Vector3 touchPos1 = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			mousePosX = touchPos1.x;
			mousePosY = touchPos1.y;
		}
		else {
			Vector3 touchPos2 = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			mousePosX = touchPos2.x;
			mousePosY = touchPos2.y;
			
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		
		
		
		
		// A pointer at world Y of -384 or below gives no movement: old is made equal to new, so
		// both deltas compute to zero.
		if (mousePosY > -384) {
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		else {
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		
		// 1024/576 is about 1.78, used as the width-to-height ratio that turns VISINA_EKRANA into
		// half-widths.
		float aspect = 1024.0f / 576.0f;
		
		
		
		// During a hint the user's drag is discarded. The scene instead drifts at
		// MAX_POMERAJ_JURENJA_HINTA per second until the hinted object lies within a box around
		// the centre.
		if (hintUToku) {
			
			deltaMousePosX = 0;
			deltaMousePosY = 0;
			
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = aspect * VISINA_EKRANA / 2 - 150;
			// Index 100 means the hint points at the portal rather than an item, so the portal
			// coordinates are used. Any other value must be a valid item index.
			if (redniBrojPredmetaNaKojiPokazujeHint != 100) {
				// The vertical limit depends on which half the target is in: 426 above centre, 234
				// below. A target at y = -300 exceeds 234, so the scene moves up, while one at y =
				// 300 is inside 426 and stays put.
				if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0) {
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426;
				}
				else {
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
				}
			}
			else {
				if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0) {
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426;
				}
				else {
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
				}
			}
			
			float x, y;
			
			// Because the deltas were just zeroed, x and y here are simply the absolute distances
			// of the target from the centre.
			if (redniBrojPredmetaNaKojiPokazujeHint != 100) {
				x = Mathf.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
		
				y = Mathf.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
			}
			else {
				x = Mathf.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
		
				y = Mathf.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
			}

			
			
			
			
			
			// The step opposes the sign of the target's coordinate, pushing it back toward zero by
			// MAX_POMERAJ_JURENJA_HINTA * deltaTime each frame.
			if (x > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa) {
				if (redniBrojPredmetaNaKojiPokazujeHint != 100) {
					if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0) {
						deltaMousePosX = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
					else {
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
				}
				else {
					if (aktuelnaPozicijaXPortaDoSkrivenePozadine > 0) {
						deltaMousePosX = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
					else {
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
				}
			}
			if (y > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa) {
				if (redniBrojPredmetaNaKojiPokazujeHint != 100) {
					if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0) {
						deltaMousePosY = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
					else {
						deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
				}
				else {
					if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0) {
						deltaMousePosY = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
					else {
						deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
				}
			}
			
			
		}
		

		// These clamps cut the delta so the background centre lands exactly on the limit: half a
		// screen width horizontally, half of VISINA_EKRANA vertically. With a limit of 500, a
		// centre at 490 and a delta of 30, the delta becomes 10. The hint drift is clamped the
		// same way.
		if (pozadinaCentarXOsa + deltaMousePosX > aspect * VISINA_EKRANA / 2) {
			deltaMousePosX = aspect * VISINA_EKRANA / 2 - pozadinaCentarXOsa;
		}
		if (pozadinaCentarXOsa + deltaMousePosX < -aspect * VISINA_EKRANA / 2) {
			deltaMousePosX = -aspect * VISINA_EKRANA / 2 - pozadinaCentarXOsa;
		}
		if (pozadinaCentarYOsa + deltaMousePosY > VISINA_EKRANA / 2) {
			deltaMousePosY = VISINA_EKRANA / 2 - pozadinaCentarYOsa;
		}
		if (pozadinaCentarYOsa + deltaMousePosY < -VISINA_EKRANA / 2) {
			deltaMousePosY =-VISINA_EKRANA / 2 - pozadinaCentarYOsa;
		}
		
		
		// The same clamped delta is applied to every array below, keeping all objects fixed
		// relative to the background.
		pozadinaCentarXOsa += deltaMousePosX;
		pozadinaCentarYOsa += deltaMousePosY;
		
		
		aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
		aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;
		
		// Portal stars come in a set of 30 and a pp set of 10; these loop counts must not exceed
		// the array lengths.
		for (int i = 0; i < 30; i++) {
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
			
		}
		for (int i = 0; i < 10; i++) {
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
			
		}
		
		// Only items 0–29 are moved here; items 30–39 are moved by the hidden-location handler.
		for (int i = 0; i < 30; i++) {
			aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
			aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
			
			aktuelnaPozicijaXPoen[i] += deltaMousePosX;
			aktuelnaPozicijaYPoen[i] += deltaMousePosY;
		}
		for (int i = 0; i < 3; i++) {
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
		
	
		// The background is written at z = 1, while the other objects use z = 0.
		pozadina.transform.localPosition = new Vector3 (pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
		for (int i = 0; i < 30; i++) {
			predmeti [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			predmetiCeli [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			krugZaVaranje[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			
			
			
			prikazPoena[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i] , 0);
			
			// The hidden-location labels for items 0–29 are also kept in step, with the hidden
			// offset applied.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen[i] +  POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, (aktuelnaPozicijaYPoen[i] -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 0);
		}
		for (int i = 0; i < 3; i++) {
			srce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			srceCelo [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			krugZaVaranjeSrce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			
			prikazPoenaSrce[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i] , 0);
		}
		
		for (int i = 0; i < 3; i++) {
			sidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			sidroCelo [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			krugZaVaranjeSidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			
			prikazPoenaSidro[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i] , 0);
		}
		
		
		portDoSkrivenePozadine.transform.localPosition =  new Vector3 (aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3 (aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		// Star scales are rewritten every frame as vrednostZumiranja times each star's own factor,
		// so a change in the zoom value shows up here.
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
		}

		
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
		}

	}
	
	
	
	
	/// <summary>
	/// Pans the hidden location the same way, but moves only the hidden background and items 30–39,
	/// within fixed bounds of ±512 by ±384.
	/// </summary>
	public void PomeriElementeZbogZumiranjaSkrivenaLokacija () {
		Vector3 touchPos;
		if ( Input.GetMouseButtonDown(0)) {
			touchPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = touchPos.x;
			mousePosY = touchPos.y;
			
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		if (Input.GetMouseButtonUp(0)) {
			touchPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = touchPos.x;
			mousePosY = touchPos.y;
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		if (Input.GetMouseButton (0)) {
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			Vector3 touchPos1 = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			mousePosX = touchPos1.x;
			mousePosY = touchPos1.y;
		}
		
		else {
			
			Vector3 touchPos2 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = touchPos2.x;
			mousePosY = touchPos2.y;
			
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		
		
		
		// Movement counts only while the pointer is inside the 1024 by 768 box centred at the
		// origin. Outside it, old is set to new and the delta is zero.
		if (Mathf.Abs (mousePosX) <= 512 && Mathf.Abs(mousePosY) <= 384) {
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		else {
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		
		

		
		
		
		// There is no check for index 100 here, so redniBrojPredmetaNaKojiPokazujeHint must be a
		// valid item index whenever a hint runs. The horizontal limit is 362, and the vertical
		// limit is 234 on both sides.
		if (hintUToku) {
			
			deltaMousePosX = 0;
			deltaMousePosY = 0;
			
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 362;
			if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0) {
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
			}
			else {
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
			}
			
			
			float x = Mathf.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
			
			float y = Mathf.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
			
			
			if (x > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa) {
				if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0) {
					deltaMousePosX = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
				}
				else {
					deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
				}
			}
			if (y > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa) {
				if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0) {
					deltaMousePosY = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
				}
				else {
					deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
				}
			}
			
			
		}
		
		
		
		// Example: with the centre at 500 and a delta of 20, the first check gives 512 - 500 = 12.
		if (skrivenaPozadinaCentarXOsa + deltaMousePosX > 512) {
			deltaMousePosX = 512 - skrivenaPozadinaCentarXOsa;
		}
		if (skrivenaPozadinaCentarXOsa+ deltaMousePosX < -512) {
			deltaMousePosX = -512 - skrivenaPozadinaCentarXOsa;
		}
		if (skrivenaPozadinaCentarYOsa + deltaMousePosY > 384) {
			deltaMousePosY = 384 - skrivenaPozadinaCentarYOsa;
		}
		if (skrivenaPozadinaCentarYOsa + deltaMousePosY < -384) {
			deltaMousePosY =-384 - skrivenaPozadinaCentarYOsa;
		}
		
		
		skrivenaPozadinaCentarXOsa += deltaMousePosX;
		skrivenaPozadinaCentarYOsa += deltaMousePosY;
		
		
		
		for (int i = 30; i < 40; i++) {
			aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
			aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
			
			aktuelnaPozicijaXPoen[i] += deltaMousePosX;
			aktuelnaPozicijaYPoen[i] += deltaMousePosY;
		}

		
		
		// Stored coordinates exclude the offset, which is added only when writing transforms. That
		// way the clamps and hint distances above work in centred coordinates.
		skrivenaPozadina.transform.localPosition = new Vector3 (skrivenaPozadinaCentarXOsa +  POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
		
		
		for (int i = 30; i < 40; i++) {
			predmeti [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta[i] +  POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			
			
			predmetiCeli [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta[i] +  POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			krugZaVaranje[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta[i] +  POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			
			
			
			// prikazPoena labels are written without the offset. The offset copy goes to
			// prikazPoenaSkrivenaLokacija, shifted down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			prikazPoena[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i] , 0);
			
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen[i] +  POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, (aktuelnaPozicijaYPoen[i] -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 0);
		}
		
	}
	
}
