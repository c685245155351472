/*
 * Pans a main background and a hidden background, along with the objects placed on them, and
 * animates the hidden background shrinking back to normal size. The zoom method eases
 * hidden-location items, score labels and the background from enlarged coordinates and scale 2 to
 * normal coordinates and scale 1 over 0.5 seconds, and reports when it is done. Each pan method
 * runs once per call in the same way. It turns pointer movement into a world-space delta, replaces
 * that delta with a fixed-speed drift while a hint is active, clamps it so the background centre
 * stays in bounds, adds it to every tracked coordinate, then writes those coordinates into the
 * transforms. The methods share the mouse fields, the delta fields, the zoom timer and the
 * aktuelnaPozicija arrays.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour {

	public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija(){
		// Set once the timer reaches its 0.5 second cap; it is also the return value, so callers
		// can tell when the zoom-out has finished.
		bool pauziranaAnimacijaSkrivenaLokacija = false;

		float trenutnaPozicijaXskrivenaLokacija = 0;
		float trenutnaPozicijaYskrivenaLokacija = 0;	

		// The timer is a field and only grows here, so each call continues from where the previous
		// call left it.
		timeOfAnimationZoomIn += Time.deltaTime;
		// Capping keeps the fraction timer / 0.5 at or below 1, so no value is interpolated past
		// its normal target; for example, 0.53 becomes 0.5 and gives a fraction of 1.
		if(timeOfAnimationZoomIn > 0.5f){
			timeOfAnimationZoomIn = 0.5f;
			pauziranaAnimacijaSkrivenaLokacija = true;
		}

		// Linear scale from 2 at the start to 1 at the end; a timer of 0.25 gives 2 - 0.5 = 1.5.
		vrednostZumiranjaSkrivenaLokacija = 2 - 1 * (timeOfAnimationZoomIn / 0.5f);

		// Keeps the scale from dropping below 1.
		if(vrednostZumiranjaSkrivenaLokacija < 1){
			vrednostZumiranjaSkrivenaLokacija = 1;
		}

		// Only indices from the main-image count up to the total are hidden-location items. Each
		// one moves linearly from its enlarged coordinate toward its normal one: enlarged X 200,
		// normal X 100 and a fraction of 0.5 give 150.
		for(int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI ; i < UKUPAN_BROJ_PREDMETA; i++){
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);	

			aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
		}

		// The hidden background centre follows the same interpolation, so it stays aligned with
		// its items.
		trenutnaPozicijaXskrivenaLokacija = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
		trenutnaPozicijaYskrivenaLokacija = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);

		//kada se zavrsi animacija
		if(pauziranaAnimacijaSkrivenaLokacija){
			// On the final frame, items 25 to 34 are set exactly to their normal coordinates and
			// the background is set exactly to its centre. This removes any rounding left by the
			// interpolation.
			for(int i = 25 ; i < 35; i++){
				aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
				aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];

				aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
				aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
			}

			trenutnaPozicijaXskrivenaLokacija = skrivenaPozadinaCentarXOsa;
			trenutnaPozicijaYskrivenaLokacija = skrivenaPozadinaCentarYOsa;
		}

		// Everything on the hidden background is shifted in X only by
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU; Y is used as computed.
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		skrivenaPozadina.transform.localPosition = new Vector3(trenutnaPozicijaXskrivenaLokacija + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,trenutnaPozicijaYskrivenaLokacija, 0);

		for(int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI ; i < UKUPAN_BROJ_PREDMETA; i++){
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i],0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);	

			// These score labels take no camera offset and are scaled by vrednostZumiranja, which
			// this method does not change, rather than by the animated scale.
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			// The hidden-location copy of each score label is shifted by the camera X offset and
			// lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and it follows the animated scale.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i],0);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);	
		}
		// Returns true from the first call that pushes the timer past 0.5, and on every later call
		// until the timer is lowered again.
		return pauziranaAnimacijaSkrivenaLokacija;
	}

	/// <summary>
	/// Pans the main background and everything placed on it: items 0 to 24, their score labels, the
	/// hearts, the anchors, the portal to the hidden background and its stars.
	/// </summary>
	public void PomeriElementeZbogZumiranja(){

		Vector3 touchPosition;
		Vector3 touchPositionEnded;

		//mouse despress
		if(Input.GetMouseButtonDown(0)) {
			touchPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);

			mousePosX = touchPosition.x;
			mousePosY = touchPosition.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}

		//touch ended
		if(Input.GetMouseButtonUp(0)) {
			touchPositionEnded = Camera.main.ScreenToWorldPoint(Input.mousePosition);

			mousePosX = touchPositionEnded.x;
			mousePosY = touchPositionEnded.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}

		// While the button is held, the previous frame's position becomes old and the current one
		// is read. Moving from x = 100 to x = 112 between frames gives a delta of 12.
		if (Input.GetMouseButton(0)) {
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

			Vector3 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = pos.x;
			mousePosY = pos.y;
		} else {
			// When the button is not held, old equals current, so the drag delta is zero and only
			// a hint can move the scene.
			Vector3 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = pos.x;
			mousePosY = pos.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

		}

		//zaustavljanje prilikom prelaska sa slide touch-a na button touch-ove
		if(mousePosY > -384f){

			// The drag counts only while the pointer is above y = -384.
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		} else {
			// Below y = -384 the positions are equalized, so the delta is forced to zero.
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}

		//za pomeranje ka hintu
		float aspectRatio = 1.7777778f;
		// During a hint the user's drag is discarded. The scene moves only to bring the hinted
		// object within the limits set below.
		if(hintUToku){
			deltaMousePosX = 0f;
			deltaMousePosY = 0f;

			// The X limit is half the 16:9 screen width minus a 150 margin. If VISINA_EKRANA is
			// 768, this gives 1.7777778 * 384 - 150 ≈ 532.67.
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = aspectRatio * VISINA_EKRANA / 2f - 150f;

			// An index of 100 selects the portal to the hidden background as the hint target
			// instead of an item.
			if(redniBrojPredmetaNaKojiPokazujeHint != 100)
			{
				// The Y limit is 426 when the target is above the centre and 234 when it is below
				// it.
				if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426f;
				}else{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
				}
			}
			else{	
				if(aktuelnaPozicijaYPortaDoSkrivenePozadine > 0){
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426f;
				}else{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
				}
			}
			
			float deltaMaxPozicijeHintaX;
			float deltaMaxPozicijeHintaY;
			
			if(redniBrojPredmetaNaKojiPokazujeHint != 100)
			{		
				// The delta was just zeroed, so this is simply the target's distance from the
				// centre on each axis.
				deltaMaxPozicijeHintaX = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
				deltaMaxPozicijeHintaY = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
			}
			else{	
				deltaMaxPozicijeHintaX = System.Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
				deltaMaxPozicijeHintaY = System.Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
			}

			// Past the limit, the scene drifts toward the target at MAX_POMERAJ_JURENJA_HINTA
			// units per second, against the sign of its position. At 600 units per second and a
			// 0.016 second frame, a target at positive X moves everything by -9.6.
			if(deltaMaxPozicijeHintaX > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa){
				if(redniBrojPredmetaNaKojiPokazujeHint != 100)
				{
					if(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
						deltaMousePosX = -1 * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}else{
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
				}
				else{	
					if(aktuelnaPozicijaXPortaDoSkrivenePozadine > 0){
						deltaMousePosX = -1 * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}else{
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
				}
			}

			// The Y axis is handled on its own, with the same speed and sign rule as X.
			if(deltaMaxPozicijeHintaY > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa){
				if(redniBrojPredmetaNaKojiPokazujeHint != 100)
				{
				if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
					deltaMousePosY = -1 * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}else{
					deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}
				}else{	
						if(aktuelnaPozicijaYPortaDoSkrivenePozadine > 0){
							deltaMousePosY = -1 * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
						}else{
							deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
						}
					}
			}
		}

		//za centriranje slike kada se ekran iskoci van kadra

		if(pozadinaCentarXOsa + deltaMousePosX > aspectRatio * VISINA_EKRANA / 2){
			// This keeps the background centre within plus or minus half the 16:9 width. The delta
			// is recomputed so the centre lands exactly on the bound: a centre at 600 with a delta
			// of 100 and a bound of 682.67 gets a delta of 82.67.
			deltaMousePosX = aspectRatio * VISINA_EKRANA / 2 - pozadinaCentarXOsa;
		}
		if(pozadinaCentarXOsa + deltaMousePosX < -1 * aspectRatio * VISINA_EKRANA / 2){
			deltaMousePosX =  -1 * aspectRatio * VISINA_EKRANA / 2 - pozadinaCentarXOsa;
		}
		
		// Vertically, the centre is limited to the range -576 to 576.
		if(pozadinaCentarYOsa + deltaMousePosY > 576){
			deltaMousePosY = 576 - pozadinaCentarYOsa;
		}
		if(pozadinaCentarYOsa + deltaMousePosY < -576){
			deltaMousePosY = -576 - pozadinaCentarYOsa;
		}


		//azuriranje svih koordinata
		pozadinaCentarXOsa = pozadinaCentarXOsa + deltaMousePosX;
		// The same clamped delta is added to every tracked coordinate, so all objects keep their
		// offsets from the background.
		pozadinaCentarYOsa = pozadinaCentarYOsa + deltaMousePosY;
		
		aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
		aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;
		// These counts match the loops below: 30 portal stars, 10 pp stars, 25 items and 3 each of
		// hearts and anchors.
		for(int i=0;i<30;i++){
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
		}

		for(int i=0;i<10;i++){
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
		}

		for(int i = 0 ; i < 25; i++){
			aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
			aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;

			aktuelnaPozicijaXPoen[i] += deltaMousePosX;
			aktuelnaPozicijaYPoen[i] += deltaMousePosY;
		}

		for(int i=0;i<3;i++){
			aktuelnaPozicijaXSrca[i] += deltaMousePosX;
			aktuelnaPozicijaYSrca[i] += deltaMousePosY;

			aktuelnaPozicijaXPoenSrce[i] += deltaMousePosX;
			aktuelnaPozicijaYPoenSrce[i] += deltaMousePosY;
		}
		for(int i=0;i<3;i++){
			aktuelnaPozicijaXSidra[i] += deltaMousePosX;
			aktuelnaPozicijaYSidra[i] += deltaMousePosY;

			aktuelnaPozicijaXPoenSidro[i] += deltaMousePosX;
			aktuelnaPozicijaYPoenSidro[i] += deltaMousePosY;
		}

		// The background is written at z = 1, and everything placed on it is written at z = 0.
		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);

		// Transforms are written for items below
		// UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, while the coordinate loop above
		// updates indices 0 to 24.
		for(int i = 0 ; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++){
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i],0);
			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i],0);

			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i],0);
			// The hidden-location score copies of main items follow the pan as well, using the
			// same offsets as in the zoom method.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0);
		}

		for(int i=0;i<3;i++){
			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);

			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
		}

		for(int i=0;i<3;i++){
			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);

			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
		}

		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
		for(int i = 0 ; i < 30;i++){
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			// Each star's scale is vrednostZumiranja multiplied by that star's own scale factor.
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
		}

		for(int i = 0 ; i < 10;i++){
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
		}
	}

	/// <summary>
	/// Pans the hidden background and items 25 to 34. The input and hint logic matches the main
	/// pan, but the limits are based on a 1024 by 768 area.
	/// </summary>
	public void PomeriElementeZbogZumiranjaSkrivenaLokacija(){

		Vector3 touchPosition;
		Vector3 touchPositionEnded;

		//mouse despress
		if(Input.GetMouseButtonDown(0)) {
			touchPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			
			mousePosX = touchPosition.x;
			mousePosY = touchPosition.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}

		//touch ended
		if(Input.GetMouseButtonUp(0)) {
			touchPositionEnded = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			
			mousePosX = touchPositionEnded.x;
			mousePosY = touchPositionEnded.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}

		if (Input.GetMouseButton(0)) {
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			
			Vector3 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = pos.x;
			mousePosY = pos.y;
		} else {
			Vector3 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = pos.x;
			mousePosY = pos.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;	
		}

		//zaustavljanje prilikom prelaska sa slide touch-a na button touch-ove
		if(Mathf.Abs(mousePosX) <= (1024f / 2f) && Mathf.Abs(mousePosY) <= (768f / 2f)){
			// The drag counts only while the pointer stays inside the centred 1024 by 768
			// rectangle, that is |x| <= 512 and |y| <= 384.
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		} else {
			// Outside that rectangle the positions are equalized, so the delta is zero.
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}


		//za pomeranje ka hintu
		if(hintUToku){
			deltaMousePosX = 0f;
			deltaMousePosY = 0f;
			
			// The X limit is a fixed 362, and the Y limit is 234 in both branches.
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 362f;

			// There is no portal case here, so the hint index is used directly on the item arrays
			// and has to be a valid item index.
			if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
			}else{
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
			}
			
			float deltaMaxPozicijeHintaX = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
			float deltaMaxPozicijeHintaY = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
			
			if(deltaMaxPozicijeHintaX > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa){
				if(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
					deltaMousePosX = -1 * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}else{
					deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}
			}

			if(deltaMaxPozicijeHintaY > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa){
				if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0){
					deltaMousePosY = -1 * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}else{
					deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}
			}
		}

		//za centriranje slike kada se ekran iskoci van kadra
		if(skrivenaPozadinaCentarXOsa + deltaMousePosX > 1024f / 2){
			// The hidden background centre is clamped to plus or minus 512 in X and, below, to
			// plus or minus 384 in Y, again recomputing the delta so it lands exactly on the
			// bound.
			deltaMousePosX = 1024f / 2 - skrivenaPozadinaCentarXOsa;
		}
		if(skrivenaPozadinaCentarXOsa + deltaMousePosX < -1024f / 2){
			deltaMousePosX =  -1024f / 2 - skrivenaPozadinaCentarXOsa;
		}
		
		if(skrivenaPozadinaCentarYOsa + deltaMousePosY > 768f / 2){
			deltaMousePosY = 768f / 2 - skrivenaPozadinaCentarYOsa;
		}
		if(skrivenaPozadinaCentarYOsa + deltaMousePosY < -768f / 2){
			deltaMousePosY = -768f / 2 - skrivenaPozadinaCentarYOsa;
		}

		//azuriranje svih koordinata
		skrivenaPozadinaCentarXOsa = skrivenaPozadinaCentarXOsa + deltaMousePosX;
		skrivenaPozadinaCentarYOsa = skrivenaPozadinaCentarYOsa + deltaMousePosY;

		// Only items 25 to 34 move with the hidden background; the main-image objects keep their
		// coordinates.
		for(int i = 25 ; i < 35; i++){
			aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
			aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
			
			aktuelnaPozicijaXPoen[i] += deltaMousePosX;
			aktuelnaPozicijaYPoen[i] += deltaMousePosY;			
		}

		// The background is written at z = 1 and shifted by the camera X offset, like its items
		// below.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,skrivenaPozadinaCentarYOsa, 1);

		for(int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI ; i < UKUPAN_BROJ_PREDMETA; i++){
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i],0);
			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i],0);
			
			// These score labels use the raw coordinates without the camera offset, while the
			// hidden-location copy on the next line adds it.
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i],0);
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0);
		}
	}
}
