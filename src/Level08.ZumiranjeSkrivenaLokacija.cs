/*
 * Moves the level's pictures and everything placed on them. It runs a half-second zoom-out of the
 * hidden location from double size to normal, and it pans either the main picture or the hidden
 * location by mouse drag, one frame per call. All three methods share the per-item position
 * arrays, split by index: items below UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI belong
 * to the main picture, and the rest, up to UKUPAN_BROJ_PREDMETA, belong to the hidden location.
 * Hidden-location positions are stored relative to that location, and
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU is added only when transforms are written. Both pan
 * methods turn mouse motion into one delta per frame, replace it with an automatic drift while a
 * hint runs, clamp it so the background centre stays in bounds, and then shift every element by
 * that same delta.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour {

	/// <summary>
	/// Advances the hidden location's zoom-out by one frame and returns true on the frame it
	/// finishes. timeOfAnimationZoomIn grows by Time.deltaTime and is capped at 0.5 s, and progress
	/// t = timeOfAnimationZoomIn / 0.5 runs from 0 to 1. The scale is 2 - t, and each
	/// hidden-location position moves linearly from its enlarged (UVECAN) coordinate to its normal
	/// one. Example: after 0.25 s, t = 0.5 and the scale is 1.5, so an item with enlarged x 200 and
	/// normal x 100 sits at 150. The timer is not reset here, so once it reaches 0.5 every call
	/// ends at once.
	/// </summary>
	public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija() {
		bool krajAnimacije = false;
		float trenutnaSkrivenaPozadinaCentarXOsa = 0;
		float trenutnaSkrivenaPozadinaCentarYOsa = 0;

		timeOfAnimationZoomIn = timeOfAnimationZoomIn + Time.deltaTime;
		// Capping at exactly 0.5 makes the last frame land on t = 1 even when a long frame
		// overshoots the end.
		if(timeOfAnimationZoomIn > 0.5f) {
			timeOfAnimationZoomIn = 0.5f;
			krajAnimacije = true;
		}

		// Falls linearly from 2 at the start to 1 at the end; with the timer capped the result
		// stays between 1 and 2.
		vrednostZumiranjaSkrivenaLokacija = 2f - 1f * (timeOfAnimationZoomIn/0.5f);
		if(vrednostZumiranjaSkrivenaLokacija < 1f) {
			vrednostZumiranjaSkrivenaLokacija = 1f;
		}
		// Only hidden-location items are animated; main-picture items keep their positions.
		for(int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++) {
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);

			aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
		}
		
		// The hidden background centre is interpolated with the same t, from its enlarged centre
		// to its normal centre.
		trenutnaSkrivenaPozadinaCentarXOsa = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan)*(timeOfAnimationZoomIn/0.5f);
		trenutnaSkrivenaPozadinaCentarYOsa = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan)*(timeOfAnimationZoomIn/0.5f);

		// On the last frame values are copied straight from the target arrays, so float rounding
		// in A + (B - A) * 1 cannot leave them slightly off. The pan method later adds its deltas
		// to these exact positions.
		if(krajAnimacije) {
			for(int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++) {
				aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
				aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];

				aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
				aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
			}
			
			trenutnaSkrivenaPozadinaCentarXOsa = skrivenaPozadinaCentarXOsa;
			trenutnaSkrivenaPozadinaCentarYOsa = skrivenaPozadinaCentarYOsa;
		}

		// The background and its items share the animated scale, and each X gets
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU because stored coordinates are relative to the
		// hidden location.
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		skrivenaPozadina.transform.localPosition = new Vector3(trenutnaSkrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaSkrivenaPozadinaCentarYOsa, 0f);

		for(int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++) {
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			// prikazPoena is placed without the camera offset and scaled by vrednostZumiranja
			// rather than by the animated value, unlike its hidden-location counterpart below.
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			// This copy gets the camera offset in X and is lowered by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in Y.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		return krajAnimacije;
	}

	/// <summary>
	/// Pans the main picture by one frame's drag and moves every element placed on it by the same
	/// amount. Pointer positions come from Camera.main.ScreenToWorldPoint, so the deltas are in
	/// world units.
	/// </summary>
	public void PomeriElementeZbogZumiranja() {
		// On the press frame and on the release frame, both the current and previous positions are
		// set to the pointer. The delta is therefore zero, and a position left over from an
		// earlier drag cannot cause a jump.
		if(Input.GetMouseButtonDown(0)) {
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		if(Input.GetMouseButtonUp(0)) {
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		// While the button is held, last frame's position becomes old and the pointer is read
		// again, so the delta is the movement since the previous frame. GetMouseButton is also
		// true on the press frame, but old was just set to the pointer there, so that delta is
		// still zero.
		if(Input.GetMouseButton(0)) {
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;
		}
		else {
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}

		// Dragging only counts while the pointer is above y = -384. Below that line old is reset
		// to the pointer, which makes both deltas zero.
		if(mousePosY > -384f) {
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		else {
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}

		// The aspect ratio is fixed at 16:9, so the horizontal half-extent used below is 16/9 *
		// VISINA_EKRANA / 2 whatever the real screen shape.
		float trenutniAspekt = 16f/9f;

		// During a hint the user's drag is discarded and the picture drifts toward the hinted
		// object instead. The target is item redniBrojPredmetaNaKojiPokazujeHint, or the port to
		// the hidden location when that index is 100.
		if(hintUToku) {
			deltaMousePosX = 0f;
			deltaMousePosY = 0f;
			// The target must end within half the width minus 150 horizontally, and within 426
			// above centre or 234 below it vertically.
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = trenutniAspekt * VISINA_EKRANA / 2f - 150f;
			if(redniBrojPredmetaNaKojiPokazujeHint != 100) {
				if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426f;
				}
				else {
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
				}
			}
			else {
				if(aktuelnaPozicijaYPortaDoSkrivenePozadine > 0f){
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426f;
				}
				else {
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
				}
			}

			float sledecaXKoordinataPredmetaNaKojiPokazujeHint;
			float sledecaYKoordinataPredmetaNaKojiPokazujeHint;
			if(redniBrojPredmetaNaKojiPokazujeHint != 100) {
				// Since the delta was just zeroed, these values are simply the target's absolute
				// distance from the centre.
				sledecaXKoordinataPredmetaNaKojiPokazujeHint = Mathf.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
				sledecaYKoordinataPredmetaNaKojiPokazujeHint = Mathf.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
			}
			else {
				sledecaXKoordinataPredmetaNaKojiPokazujeHint = Mathf.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
				sledecaYKoordinataPredmetaNaKojiPokazujeHint = Mathf.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
			}

			// Outside the allowed box the delta becomes MAX_POMERAJ_JURENJA_HINTA *
			// Time.deltaTime, pointing back toward the centre. Example: a target at x = 700 with a
			// limit of 500 gets a negative step every frame until it is within 500. Each axis is
			// handled on its own.
			if(sledecaXKoordinataPredmetaNaKojiPokazujeHint > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa) {
				if(redniBrojPredmetaNaKojiPokazujeHint != 100) {
					if(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f) {
						deltaMousePosX = -MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
					else {
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
				}
				else {
					if(aktuelnaPozicijaXPortaDoSkrivenePozadine > 0f) {
						deltaMousePosX = -MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
					else {
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
				}
				
			}
			if(sledecaYKoordinataPredmetaNaKojiPokazujeHint > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa) {
				if(redniBrojPredmetaNaKojiPokazujeHint != 100) {
					if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f) {
						deltaMousePosY = -MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
					else {
						deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
				}
				else {
					if(aktuelnaPozicijaYPortaDoSkrivenePozadine > 0f) {
						deltaMousePosY = -MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
					else {
						deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
				}
			}
		}

		// These clamps keep the background centre within ±16/9 * VISINA_EKRANA / 2 horizontally
		// and ±VISINA_EKRANA / 2 vertically by shortening the delta, not by moving the centre.
		// Example: with the centre 10 short of the right bound and a delta of 25, the delta
		// becomes 10 and the centre lands exactly on the bound.
		if(pozadinaCentarXOsa + deltaMousePosX > trenutniAspekt * VISINA_EKRANA / 2f) {
			deltaMousePosX = trenutniAspekt * VISINA_EKRANA / 2f - pozadinaCentarXOsa;
		}
		if(pozadinaCentarXOsa + deltaMousePosX < -trenutniAspekt * VISINA_EKRANA / 2f) {
			deltaMousePosX = -trenutniAspekt * VISINA_EKRANA / 2f - pozadinaCentarXOsa;
		}
		if(pozadinaCentarYOsa + deltaMousePosY > VISINA_EKRANA / 2f) {
			deltaMousePosY = VISINA_EKRANA / 2f - pozadinaCentarYOsa;
		}
		if(pozadinaCentarYOsa + deltaMousePosY < -VISINA_EKRANA / 2f) {
			deltaMousePosY = -VISINA_EKRANA / 2f - pozadinaCentarYOsa;
		}

		// Every element below is moved by this same clamped delta, which keeps them all aligned
		// with the background.
		pozadinaCentarXOsa = pozadinaCentarXOsa + deltaMousePosX;
		pozadinaCentarYOsa = pozadinaCentarYOsa + deltaMousePosY;

		// The port and both star groups (30 stars and 10 pp stars) follow the picture.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY;

		for(int i=0; i<30; i++) {
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + deltaMousePosX;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + deltaMousePosY;
		}

		for(int i=0; i<10; i++) {
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] + deltaMousePosX;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] + deltaMousePosY;
		}

		// Only main-picture items move here; hidden-location items are moved by
		// PomeriElementeZbogZumiranjaSkrivenaLokacija.
		for(int i=0; i<UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
			aktuelnaPozicijaXPredmeta[i] = aktuelnaPozicijaXPredmeta[i] + deltaMousePosX;
			aktuelnaPozicijaYPredmeta[i] = aktuelnaPozicijaYPredmeta[i] + deltaMousePosY;

			aktuelnaPozicijaXPoen[i] = aktuelnaPozicijaXPoen[i] + deltaMousePosX;
			aktuelnaPozicijaYPoen[i] = aktuelnaPozicijaYPoen[i] + deltaMousePosY;
		}

		// The three srce elements and the three sidro elements, together with their point labels,
		// also move with the picture.
		for(int i=0; i<3; i++) {
			aktuelnaPozicijaXSrca[i] = aktuelnaPozicijaXSrca[i] + deltaMousePosX;
			aktuelnaPozicijaYSrca[i] = aktuelnaPozicijaYSrca[i] + deltaMousePosY;
			aktuelnaPozicijaXPoenSrce[i] = aktuelnaPozicijaXPoenSrce[i] + deltaMousePosX;
			aktuelnaPozicijaYPoenSrce[i] = aktuelnaPozicijaYPoenSrce[i] + deltaMousePosY;
		}

		for(int i=0; i<3; i++) {
			aktuelnaPozicijaXSidra[i] = aktuelnaPozicijaXSidra[i] + deltaMousePosX;
			aktuelnaPozicijaYSidra[i] = aktuelnaPozicijaYSidra[i] + deltaMousePosY;
			aktuelnaPozicijaXPoenSidro[i] = aktuelnaPozicijaXPoenSidro[i] + deltaMousePosX;
			aktuelnaPozicijaYPoenSidro[i] = aktuelnaPozicijaYPoenSidro[i] + deltaMousePosY;
		}

		// The background is placed at z = 1 while the elements on it use z = 0.
		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa,pozadinaCentarYOsa,1f);

		for(int i=0; i<UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0f);
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0f);
			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0f);

			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i],aktuelnaPozicijaYPoen[i],0f);
			// This copy keeps the same X offset and Y shift used in the zoom animation.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f);
		}
		
		for(int i=0; i<3; i++) {
			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0f);
			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0f);
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0f);
			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i],aktuelnaPozicijaYPoenSrce[i],0f);
		}

		for(int i=0; i<3; i++) {
			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0f);
			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0f);
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0f);
			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i],aktuelnaPozicijaYPoenSidro[i],0f);
		}

		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine,aktuelnaPozicijaYPortaDoSkrivenePozadine,0f);
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine,aktuelnaPozicijaYPortaDoSkrivenePozadine,0f);

		// The stars' scale is rewritten on every call as vrednostZumiranja times each star's own
		// factor, so a change in vrednostZumiranja shows up on the next pan.
		for(int i=0; i<30; i++) {
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i],trenutnaPozicijaYZvezdiceSkrivenePozadine[i],0f);
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],1);
		}

		for(int i=0; i<10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0f);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],1);
		}
	}

	/// <summary>
	/// Pans the hidden location the same way, moving the hidden background and the hidden-location
	/// items. It differs from PomeriElementeZbogZumiranja in its drag area, its hint box and its
	/// fixed bounds of ±512 by ±384, and it moves no port, stars, srce or sidro elements.
	/// </summary>
	public void PomeriElementeZbogZumiranjaSkrivenaLokacija() {
		float trenutnaSkrivenaPozadinaCentarXOsa;
		float trenutnaSkrivenaPozadinaCentarYOsa;

		// Pointer tracking is the same as in PomeriElementeZbogZumiranja: press, release and idle
		// frames give a zero delta, and held frames give the movement since the last frame.
		if(Input.GetMouseButtonDown(0)) {
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		if(Input.GetMouseButtonUp(0)) {
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		if(Input.GetMouseButton(0)) {
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;
		}
		else {
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}

		// Drag only counts while the pointer is inside the rectangle |x| <= 512, |y| <= 384;
		// outside it the delta is forced to zero.
		if(Mathf.Abs(mousePosX) <= 512f && Mathf.Abs(mousePosY) <= 384f) {
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		else {
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}

		// The hint drift works as in the main method, but the target is always an item, and the
		// box is fixed at 362 by 234, since both Y branches give 234.
		if(hintUToku) {
			deltaMousePosX = 0f;
			deltaMousePosY = 0f;
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 362f;
			if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
			}
			else {
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
			}

			float sledecaXKoordinataPredmetaNaKojiPokazujeHint = Mathf.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
			float sledecaYKoordinataPredmetaNaKojiPokazujeHint = Mathf.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);

			if(sledecaXKoordinataPredmetaNaKojiPokazujeHint > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa) {
				if(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f) {
					deltaMousePosX = -MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}
				else {
					deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}
			}
			if(sledecaYKoordinataPredmetaNaKojiPokazujeHint > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa) {
				if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f) {
					deltaMousePosY = -MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}
				else {
					deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}
			}
		}
		
		// Clamps the hidden background centre to ±512 horizontally and ±384 vertically. Example: a
		// centre at -500 with a delta of -30 gets a delta of -12, ending at -512.
		if(skrivenaPozadinaCentarXOsa + deltaMousePosX > 512f) {
			deltaMousePosX = 512f - skrivenaPozadinaCentarXOsa;
		}
		if(skrivenaPozadinaCentarXOsa + deltaMousePosX < -512f) {
			deltaMousePosX = -512f - skrivenaPozadinaCentarXOsa;
		}
		if(skrivenaPozadinaCentarYOsa + deltaMousePosY > 384f) {
			deltaMousePosY = 384f - skrivenaPozadinaCentarYOsa;
		}
		if(skrivenaPozadinaCentarYOsa + deltaMousePosY < -384f) {
			deltaMousePosY = -384f - skrivenaPozadinaCentarYOsa;
		}
		skrivenaPozadinaCentarXOsa = skrivenaPozadinaCentarXOsa + deltaMousePosX;
		skrivenaPozadinaCentarYOsa = skrivenaPozadinaCentarYOsa + deltaMousePosY;
		
		// Only hidden-location items move, and they move by the same clamped delta as the
		// background.
		for(int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++) {
			aktuelnaPozicijaXPredmeta[i] = aktuelnaPozicijaXPredmeta[i] + deltaMousePosX;
			aktuelnaPozicijaYPredmeta[i] = aktuelnaPozicijaYPredmeta[i] + deltaMousePosY;
			
			aktuelnaPozicijaXPoen[i] = aktuelnaPozicijaXPoen[i] + deltaMousePosX;
			aktuelnaPozicijaYPoen[i] = aktuelnaPozicijaYPoen[i] + deltaMousePosY;
		} 

		trenutnaSkrivenaPozadinaCentarXOsa = skrivenaPozadinaCentarXOsa;
		trenutnaSkrivenaPozadinaCentarYOsa = skrivenaPozadinaCentarYOsa;
		// The hidden background is placed at z = 1, and no scale is written here, so the scale
		// left by the zoom animation stays.
		skrivenaPozadina.transform.localPosition = new Vector3(trenutnaSkrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaSkrivenaPozadinaCentarYOsa,1f);

		for(int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++) {
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i],0f);
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i],0f);
			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i],0f);
			// prikazPoena is written without the camera offset, the same way the animation method
			// places it.
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i],0f);

			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f);
		} 
	}
}
