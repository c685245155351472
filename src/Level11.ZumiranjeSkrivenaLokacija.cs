/*
 * Drives the camera-like panning and zoom-out animation of a scene and its hidden location by
 * moving every object's stored coordinates rather than a camera. All three methods share the
 * `Level11` arrays of current positions: items 0–29 with the main background, items 30–39 with the
 * hidden background. The zoom-out method eases items 30–39 and the hidden background from their
 * enlarged coordinates back to normal over 0.5 seconds and reports when it is done. The two pan
 * methods turn a left-button drag into a per-frame delta, or, while a hint runs, into a steady
 * drift toward the hinted target. They clamp that delta so the background centre stays in bounds,
 * add it to every tracked coordinate, and then write all the transforms.
 */
using UnityEngine;
using UnityEngine.UI; 

public partial class Level11 : MonoBehaviour {

	/// <summary>
	/// Call once per frame; it returns true on the frame the 0.5 s run ends. The method only adds
	/// to `timeOfAnimationZoomIn`, so it starts from wherever that field was left. If the field is
	/// already at 0.5, it finishes on the first call.
	/// </summary>
	public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija() {

		bool animationFinished = false;

		float centarX = 0;
		float centarY = 0;

		// The elapsed time is capped at 0.5 below, so the ratio `timeOfAnimationZoomIn / 0.5f`
		// used throughout runs from 0 to 1.
		timeOfAnimationZoomIn = timeOfAnimationZoomIn + Time.deltaTime;

		if (timeOfAnimationZoomIn > 0.5f) {
			timeOfAnimationZoomIn = 0.5f;
			animationFinished = true;
		}

		// Scale goes linearly from 2 down to 1. For example, at 0.25 s the ratio is 0.5, so the
		// scale is 2 - 1 * 0.5 = 1.5.
		vrednostZumiranjaSkrivenaLokacija = 
				2 
					- (2 - 1) 
						* (timeOfAnimationZoomIn / 0.5f);

		// With the time capped at 0.5 the ratio never exceeds 1, so this guard only catches
		// rounding below 1.
		if (vrednostZumiranjaSkrivenaLokacija < 1) {
			vrednostZumiranjaSkrivenaLokacija = 1;
		}

		// Only indices 30–39 belong to the hidden location. Each position is lerped from the
		// enlarged coordinate toward the normal one; at a ratio of 0.5, an item going from x = 200
		// to x = 100 sits at 150.
		for (int i = 30; i < 40; i++){

			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + ( PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i] ) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + ( PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i] ) * (timeOfAnimationZoomIn / 0.5f);

			aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + ( POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i] ) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + ( POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i] ) * (timeOfAnimationZoomIn / 0.5f);

		}

		// The background centre is eased the same way, so it stays in step with the items it
		// carries.
		centarX = skrivenaPozadinaCentarXOsaUvecan + ( skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan ) * (timeOfAnimationZoomIn / 0.5f);
		centarY = skrivenaPozadinaCentarYOsaUvecan + ( skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan ) * (timeOfAnimationZoomIn / 0.5f);

		// On the last frame, the exact target values replace the lerp results. This way no
		// rounding residue from `a + (b - a) * 1` is left in the stored positions that later
		// panning adds to.
		if (animationFinished) {

			for (int i = 30; i < 40; i++) {


				aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
				aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];

				aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
				aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];


			}

			centarX = skrivenaPozadinaCentarXOsa;
			centarY = skrivenaPozadinaCentarYOsa;

		}

		// The hidden scene is placed at `POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU` on x. Its stored
		// coordinates are therefore relative to that offset, and the offset is added only when
		// writing transforms.
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		skrivenaPozadina.transform.localPosition = new Vector3 (centarX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, centarY, 0);

		for (int i = 30; i < 40; i++) {
			predmeti [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0);
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			predmetiCeli [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			prikazPoena [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i] , aktuelnaPozicijaYPoen [i], 0);
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			// The hidden-location score label uses the shifted x and is also lowered by
			// `KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE`.
			prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			krugZaVaranje [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0);
			krugZaVaranje [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		return animationFinished;

	}

	/// <summary>
	/// Pans the main scene once per frame. It computes a mouse delta in world units, overrides it
	/// during a hint, clamps it against the background bounds, and then moves every main-scene
	/// object by the same amount.
	/// </summary>
	public void PomeriElementeZbogZumiranja() {


		// On press and release frames, old and new positions are set equal, so those frames yield
		// a zero delta and the scene does not jump to where the pointer went down.
		if (Input.GetMouseButtonDown(0))
		{
			Vector3 input = Camera.main.ScreenToWorldPoint(Input.mousePosition);

			mousePosX = input.x;
			mousePosY = input.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

		}

		if (Input.GetMouseButtonUp(0))
		{
			Vector3 input = Camera.main.ScreenToWorldPoint(Input.mousePosition);

			mousePosX = input.x;
			mousePosY = input.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

		}

		// While the button is held, the previous frame's position becomes the old one, so the
		// delta is the pointer's movement since the last frame. When the button is not held, both
		// are equal and the delta is zero.
		if (Input.GetMouseButton(0))
		{
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

			Vector3 input = Camera.main.ScreenToWorldPoint(Input.mousePosition);

			mousePosX = input.x;
			mousePosY = input.y;

		}else{


			Vector3 input = Camera.main.ScreenToWorldPoint(Input.mousePosition);

			mousePosX = input.x;
			mousePosY = input.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

		}


		// A pointer at or below y = -384 produces no pan. Old is reset to the current position, so
		// the delta is exactly zero.
		if (mousePosY > -384) {

			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;

		}else{


			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;


		}


		float ASPECT_RATIO = 1.777778f;

		// During a hint, the user's drag is discarded and the scene drifts on its own until the
		// target lies inside a window around the centre.
		if (hintUToku) {
			deltaMousePosX = 0;
			deltaMousePosY = 0;

			// The horizontal window is half the screen width, derived from `VISINA_EKRANA` at a
			// 16:9 ratio, minus 150 units.
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = ASPECT_RATIO * VISINA_EKRANA / 2 - 150;

			// Index 100 is treated as "the target is the port to the hidden background" rather
			// than an item, so every lookup below switches to the port's coordinates.
			if (redniBrojPredmetaNaKojiPokazujeHint != 100) {

				// The vertical window is asymmetric: 426 units when the target is above centre and
				// 234 when it is at or below.
				if (aktuelnaPozicijaYPredmeta [redniBrojPredmetaNaKojiPokazujeHint] > 0) {
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426;
				}else{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
				}
			}else{

				if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0) {
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426;
				}else{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
				}
			}

			float dimensionPlaceHolderX;
			float dimensionPlaceHolderY;

			if (redniBrojPredmetaNaKojiPokazujeHint != 100) {
				// Since the delta was just set to zero, this is simply the target's absolute
				// distance from centre on each axis.
				dimensionPlaceHolderX = Mathf.Abs (aktuelnaPozicijaXPredmeta [redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
				dimensionPlaceHolderY = Mathf.Abs (aktuelnaPozicijaYPredmeta [redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
			}else{
				dimensionPlaceHolderX = Mathf.Abs (aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
				dimensionPlaceHolderY = Mathf.Abs (aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
			}				

			// If the target is outside the window, the scene moves back toward it at a fixed rate
			// per second, scaled by frame time. A target on the positive side uses -1000 ×
			// `deltaTime` (about -16 units at 60 fps); the negative side uses
			// `MAX_POMERAJ_JURENJA_HINTA` × `deltaTime`.
			if (dimensionPlaceHolderX > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa) {

				if (redniBrojPredmetaNaKojiPokazujeHint != 100) {

					if (aktuelnaPozicijaXPredmeta [redniBrojPredmetaNaKojiPokazujeHint] > 0) {
						deltaMousePosX = -1000 * Time.deltaTime;
					}else{
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}		

				}else{
				
					if (aktuelnaPozicijaXPortaDoSkrivenePozadine > 0) {
						deltaMousePosX = -1000 * Time.deltaTime;
					}else{
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}			

				}
			}


			if (dimensionPlaceHolderY > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa) {

				if (redniBrojPredmetaNaKojiPokazujeHint != 100) {

					if (aktuelnaPozicijaYPredmeta [redniBrojPredmetaNaKojiPokazujeHint] > 0) {
						deltaMousePosY = -1000 * Time.deltaTime;
					}else{
						deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}				

				}else{

					if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0) {
						deltaMousePosY = -1000 * Time.deltaTime;
					}else{
						deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}				

				}
			}

		}

		// The delta is trimmed so the background centre ends exactly on the limit instead of
		// passing it. If the centre is 10 units below the right limit and the delta is 30, the
		// delta becomes 10.
		if (pozadinaCentarXOsa + deltaMousePosX > ASPECT_RATIO * VISINA_EKRANA/2) {
			deltaMousePosX = ASPECT_RATIO * VISINA_EKRANA/2 - pozadinaCentarXOsa;
		}

		if (pozadinaCentarXOsa + deltaMousePosX < -ASPECT_RATIO * VISINA_EKRANA/2) {
			deltaMousePosX = -ASPECT_RATIO * VISINA_EKRANA/2 - pozadinaCentarXOsa;
		}

		// The vertical limit is ±576. With the centre at 560 and a delta of 40, the sum 600
		// exceeds 576, so the delta becomes 16.
		if (pozadinaCentarYOsa + deltaMousePosY > 576) {
			deltaMousePosY = 576 - pozadinaCentarYOsa;
		}

		if (pozadinaCentarYOsa + deltaMousePosY < -576) {
			deltaMousePosY = -576 - pozadinaCentarYOsa;
		}

		// After clamping, the same delta is added to the background centre and to every object
		// that rides on it. This keeps their relative layout fixed; any object left out of this
		// list would drift against the background.
		pozadinaCentarXOsa += deltaMousePosX;
		pozadinaCentarYOsa += deltaMousePosY;

		aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
		aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;

		// Stars are shifted here in stored coordinates and only written to their transforms
		// further down.
		for (int i = 0; i < 30; i++) {

			trenutnaPozicijaXZvezdiceSkrivenePozadine [i] += deltaMousePosX;
			trenutnaPozicijaYZvezdiceSkrivenePozadine [i] += deltaMousePosY;
		}

 
		for (int i = 0; i < 10; i++) {
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] += deltaMousePosX;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] += deltaMousePosY;
		}


		// Only main-scene items 0–29 and their score labels move here; items 30–39 belong to the
		// hidden background and are moved by the other pan method.
		for (int i = 0; i < 30; i++) {

			aktuelnaPozicijaXPredmeta [i] += deltaMousePosX;
			aktuelnaPozicijaYPredmeta [i] += deltaMousePosY;

			aktuelnaPozicijaXPoen [i] += deltaMousePosX;
			aktuelnaPozicijaYPoen [i] += deltaMousePosY;


		}


		for (int i = 0; i < 3; i++) {
			aktuelnaPozicijaXSrca [i] += deltaMousePosX;
			aktuelnaPozicijaYSrca [i] += deltaMousePosY;


			aktuelnaPozicijaXPoenSrce [i] += deltaMousePosX;
			aktuelnaPozicijaYPoenSrce [i] += deltaMousePosY;

		}

		for (int i = 0; i < 3; i++) {
			aktuelnaPozicijaXSidra [i] += deltaMousePosX;
			aktuelnaPozicijaYSidra [i] += deltaMousePosY;


			aktuelnaPozicijaXPoenSidro [i] += deltaMousePosX;
			aktuelnaPozicijaYPoenSidro [i] += deltaMousePosY;
		}

		// The background is written at z = 1 while every object on it uses z = 0.
		pozadina.transform.localPosition = new Vector3 (pozadinaCentarXOsa, pozadinaCentarYOsa, 1);

		for (int i = 0; i < 30; i++) {
			predmeti [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);
			predmetiCeli [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);

			krugZaVaranje [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);

			prikazPoena [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i], aktuelnaPozicijaYPoen [i], 0);

			prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);

		}

		for (int i = 0; i < 3; i++) {
			srce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);
			srceCelo [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);

			krugZaVaranjeSrce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);

			prikazPoenaSrce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoenSrce [i], aktuelnaPozicijaYPoenSrce [i], 0);


		}

		for (int i = 0; i < 3; i++) {
			sidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);
			sidroCelo [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);

			krugZaVaranjeSidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);

			prikazPoenaSidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoenSidro [i], aktuelnaPozicijaYPoenSidro [i], 0);

		}

		portDoSkrivenePozadine.transform.localPosition = new Vector3 (aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3 (aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);


		// Star scale is the scene zoom (`vrednostZumiranja`) times each star's own factor, so
		// stars keep their size differences at any zoom.
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceSkrivenePozadine [i], trenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
			zvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
		}

		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
			ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
		}


	}

	/// <summary>
	/// The hidden-location version of the pan. It moves only the hidden background and items 30–39,
	/// using fixed bounds of ±512 by ±384 in place of the screen-derived ones.
	/// </summary>
	public void PomeriElementeZbogZumiranjaSkrivenaLokacija() {


		if (Input.GetMouseButtonDown(0))
		{
			Vector3 input = Camera.main.ScreenToWorldPoint(Input.mousePosition);

			mousePosX = input.x;
			mousePosY = input.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

		}

		if (Input.GetMouseButtonUp(0))
		{
			Vector3 input = Camera.main.ScreenToWorldPoint(Input.mousePosition);

			mousePosX = input.x;
			mousePosY = input.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

		}

		// Same delta rule as the main pan: a non-zero delta only comes from a held button between
		// two frames.
		if (Input.GetMouseButton(0))
		{
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

			Vector3 input = Camera.main.ScreenToWorldPoint(Input.mousePosition);

			mousePosX = input.x;
			mousePosY = input.y;

		}else{


			Vector3 input = Camera.main.ScreenToWorldPoint(Input.mousePosition);

			mousePosX = input.x;
			mousePosY = input.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

		}


		// Movement counts only while the pointer is inside the ±512 × ±384 box; outside it the
		// delta is forced to zero.
		if ((Mathf.Abs(mousePosX) <= 512) && (Mathf.Abs(mousePosY) <= 384)){

			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;

		}else{


			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;


		}

		if (hintUToku) {
			deltaMousePosX = 0;
			deltaMousePosY = 0;

			// The hint window here is fixed at 362 units horizontally and 234 vertically,
			// whichever side of centre the target is on. There is no index-100 branch, so the hint
			// index is used directly as an item index.
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 362;


			if (aktuelnaPozicijaYPredmeta [redniBrojPredmetaNaKojiPokazujeHint] > 0) {
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
			}else{
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
			}				


			float dimensionPlaceHolderX;
			float dimensionPlaceHolderY;


			dimensionPlaceHolderX = Mathf.Abs (aktuelnaPozicijaXPredmeta [redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
			dimensionPlaceHolderY = Mathf.Abs (aktuelnaPozicijaYPredmeta [redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);


			// Drift uses the same rates as the main pan: -1000 × `deltaTime` from the positive
			// side and `MAX_POMERAJ_JURENJA_HINTA` × `deltaTime` from the negative side.
			if (dimensionPlaceHolderX > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa) {


				if (aktuelnaPozicijaXPredmeta [redniBrojPredmetaNaKojiPokazujeHint] > 0) {
					deltaMousePosX = -1000 * Time.deltaTime;
				}else{
					deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}		
			}


			if (dimensionPlaceHolderY > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa) {

				if (aktuelnaPozicijaYPredmeta [redniBrojPredmetaNaKojiPokazujeHint] > 0) {
					deltaMousePosY = -1000 * Time.deltaTime;
				}else{
					deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}				
			}

		}

		// The clamps keep the hidden background centre within ±512 by ±384. A centre at 500 with a
		// delta of 20 gets a delta of 12.
		if (skrivenaPozadinaCentarXOsa + deltaMousePosX > 512) {
			deltaMousePosX = 512 - skrivenaPozadinaCentarXOsa;
		}

		if (skrivenaPozadinaCentarXOsa + deltaMousePosX < -512) {
			deltaMousePosX = -512 - skrivenaPozadinaCentarXOsa;
		}

		if (skrivenaPozadinaCentarYOsa + deltaMousePosY > 384) {
			deltaMousePosY = 384 - skrivenaPozadinaCentarYOsa;
		}

		if (skrivenaPozadinaCentarYOsa + deltaMousePosY < -384) {
			deltaMousePosY = -384 - skrivenaPozadinaCentarYOsa;
		}

		skrivenaPozadinaCentarXOsa += deltaMousePosX;
		skrivenaPozadinaCentarYOsa += deltaMousePosY;

		// Item and score positions stay in coordinates relative to the hidden scene; the camera x
		// offset is added only when writing transforms below.
		for (int i = 30; i < 40; i++) {

			aktuelnaPozicijaXPredmeta [i] += deltaMousePosX;
			aktuelnaPozicijaYPredmeta [i] += deltaMousePosY;

			aktuelnaPozicijaXPoen [i] += deltaMousePosX;
			aktuelnaPozicijaYPoen [i] += deltaMousePosY;

		}


		skrivenaPozadina.transform.localPosition = new Vector3 (skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);

		for (int i = 30; i < 40; i++) {
			predmeti [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0);
			predmetiCeli [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0);

			krugZaVaranje [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0);

			// These score labels are written from the raw stored coordinates without the x offset,
			// while the hidden-location labels below get the offset and the downward shift.
			prikazPoena [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i] , aktuelnaPozicijaYPoen [i], 0);

			prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);

		}


	}

}
