/*
 * Drives three short zoom animations of a level's scene: the main view zooming in from 1x to 2x,
 * the main view zooming back out to 1x, and a separate hidden area zooming in. Each method is
 * meant to be called once per frame. It adds the frame time to the shared counter
 * timeOfAnimationZoomIn, works out a progress value, recomputes the current position arrays,
 * writes them into the Transforms, and returns true once half a second has passed. The counter is
 * never reset here, so the caller must zero it before starting each animation; otherwise the next
 * call clamps at once and reports completion. Each main zoom method also reads the other zoom
 * value, so both zoom values must be set before either runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour {    

    /// <summary>
    /// Zooms the main view in by scaling every element's base coordinates about the local origin.
    /// Indices 0 to 29 of the item arrays belong to this view.
    /// </summary>
    public bool AnimirajUvecavanjeElemenata(){
		bool animacijaZavrsena = false;
		// Progress is measured in seconds of frame time, so the animation lasts about 0.5 s
		// whatever the frame rate.
		timeOfAnimationZoomIn += Time.deltaTime;
		// The test is strict, so a counter landing exactly on 0.5 returns false once and finishes
		// on the next call. Clamping keeps the last frame at exactly the final state.
		if(timeOfAnimationZoomIn > 0.5f){
			timeOfAnimationZoomIn = 0.5f;
			animacijaZavrsena = true;
		}
		// Linear scale from 1 to 2 over 0.5 s. For example, at 0.25 s this gives 1 + 1 * 0.5 =
		// 1.5. The clamp below only guards against rounding, since the counter is already capped.
		vrednostZumiranja = 1f + (2f-1f) * (timeOfAnimationZoomIn/0.5f);
		if(vrednostZumiranja > 2f){
			vrednostZumiranja = 2f;
		}
		// Positions are the base coordinates multiplied by the zoom. At zoom 1.5, an item based at
		// (2, -1) is placed at (3, -1.5), so spacing grows in step with sprite size.
		for(int i = 0; i < 30; i++){
			aktuelnaPozicijaXPredmeta[i] = vrednostZumiranja*PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = vrednostZumiranja*PREDMET_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoen[i] = vrednostZumiranja*POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = vrednostZumiranja*POEN_KOORDINATA_Y[i];
		}

		for(int i = 0; i < 3; i++){
			aktuelnaPozicijaXSrca[i] = vrednostZumiranja*SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = vrednostZumiranja*SRCE_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSrce[i] = vrednostZumiranja*POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = vrednostZumiranja*POEN_SRCE_KOORDINATA_Y[i];
		}

		for(int i = 0; i < 3; i++){
			aktuelnaPozicijaXSidra[i] = vrednostZumiranja*SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = vrednostZumiranja*SIDRO_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSidro[i] = vrednostZumiranja*POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = vrednostZumiranja*POEN_SIDRO_KOORDINATA_Y[i];
		}
		// The port is a single object, so its position is scaled outside the loops.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

		// 30 large and 10 small stars around the port have their own coordinate tables. They are
		// scaled the same way so they keep their place relative to the port.
		for(int i = 0; i < 30; i++){
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
		}

		for(int i = 0; i < 10; i++){
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
		}

		// Only the background's scale changes here; its position is left as is. The zoom-out
		// method does interpolate the background position.
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		// The plain sprite, the whole sprite and the circle of each item share one position and
		// scale, so they stay stacked on top of each other.
		for(int i = 0; i < 30; i++){
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			// This score display belongs to the hidden area. It is offset by the hidden camera's X
			// position and the hidden background's final Y position, and it is scaled by the
			// hidden-area zoom rather than the main zoom.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		for(int i = 0; i < 3; i++){
			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		for(int i = 0; i < 3; i++){
			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		
		portDoSkrivenePozadine.transform.localPosition=new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition=new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		for(int i = 0; i < 30; i++){
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			// Each star keeps its own size factor, multiplied by the zoom. A star with factor 0.6
			// becomes 0.9 at zoom 1.5.
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], 1);
		}

		for(int i = 0; i < 10; i++){
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], 1);
		}

		// The return value is true only on the call that reached or passed 0.5 s. The caller uses
		// it to stop calling and to reset the counter.
		return animacijaZavrsena;
	}

	/// <summary>
	/// Zooms the main view back to 1x. Positions are not derived from the zoom here; they are
	/// interpolated linearly from the enlarged coordinate tables (the UVECAN arrays) to the base
	/// ones. The starting frame therefore matches whatever those tables hold, not necessarily the
	/// last frame of the zoom-in.
	/// </summary>
	public bool AnimirajUmanjenjeDoNormaleElemenata(){
		bool animacijaZavrsena = false;
		// The interpolated background centre is kept in locals, so no field holds the intermediate
		// value.
		float pozadinaCentarXOsaTemp = 0;
		float pozadinaCentarYOsaTemp = 0;
		timeOfAnimationZoomIn += Time.deltaTime;
		if(timeOfAnimationZoomIn > 0.5f){
			timeOfAnimationZoomIn = 0.5f;
			animacijaZavrsena = true;
		}
		// The scale falls linearly from 2 to 1. At 0.125 s it is 2 - 0.25 = 1.75.
		vrednostZumiranja = 2f - (2f-1f) * (timeOfAnimationZoomIn/0.5f);
		if(vrednostZumiranja < 1f){
			vrednostZumiranja = 1f;
		}
		// Linear interpolation with a fraction from 0 to 1. With an enlarged X of 4, a base X of 2
		// and 0.125 s elapsed, the fraction is 0.25, so X = 4 + (2 - 4) * 0.25 = 3.5.
		for(int i = 0; i < 30; i++){
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i]-PREDMET_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i]-PREDMET_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);

			aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i]-POEN_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i]-POEN_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
		}

		for(int i = 0; i < 3; i++){
			aktuelnaPozicijaXSrca[i] = SRCE_UVECAN_KOORDINATA_X[i] + (SRCE_KOORDINATA_X[i]-SRCE_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYSrca[i] = SRCE_UVECAN_KOORDINATA_Y[i] + (SRCE_KOORDINATA_Y[i]-SRCE_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);

			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_X[i] + (POEN_SRCE_KOORDINATA_X[i]-POEN_SRCE_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_Y[i] + (POEN_SRCE_KOORDINATA_Y[i]-POEN_SRCE_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
		}

		for(int i = 0; i < 3; i++){
			aktuelnaPozicijaXSidra[i] = SIDRO_UVECAN_KOORDINATA_X[i] + (SIDRO_KOORDINATA_X[i]-SIDRO_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYSidra[i] = SIDRO_UVECAN_KOORDINATA_Y[i] + (SIDRO_KOORDINATA_Y[i]-SIDRO_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_X[i] + (POEN_SIDRO_KOORDINATA_X[i]-POEN_SIDRO_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i] + (POEN_SIDRO_KOORDINATA_Y[i]-POEN_SIDRO_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
		}

		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X -PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X)*(timeOfAnimationZoomIn/0.5f);
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y -PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y)*(timeOfAnimationZoomIn/0.5f);

		for(int i = 0; i < 30; i++){
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]-ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]-ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
		}

		for(int i = 0; i < 10; i++){
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] -PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]-PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
		}
		// The background moves from its enlarged centre back to its normal centre at the same rate
		// as the items, so they stay aligned with it.
		pozadinaCentarXOsaTemp = pozadinaCentarXOsaUvecan + (pozadinaCentarXOsa-pozadinaCentarXOsaUvecan)*(timeOfAnimationZoomIn/0.5f);
		pozadinaCentarYOsaTemp = pozadinaCentarYOsaUvecan + (pozadinaCentarYOsa-pozadinaCentarYOsaUvecan)*(timeOfAnimationZoomIn/0.5f);
		// On the final frame, items, hearts, anchors, the port and the background centre are set
		// to their base values directly, so the resting layout is exactly the stored one. This
		// must come before the Transform writes below so that those writes use the snapped values.
		// Star positions use the interpolated values, which are at full progress on this frame.
		if(animacijaZavrsena){
			for(int i = 0; i < 30; i++){
				aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
				aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];

				aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
				aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
			}

			for(int i = 0; i < 3; i++){
				aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
				aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];

				aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
				aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
			}

			for(int i = 0; i < 3; i++){
				aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
				aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];

				aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
				aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
			}

			aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
			aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

			pozadinaCentarXOsaTemp = pozadinaCentarXOsa;
			pozadinaCentarYOsaTemp = pozadinaCentarYOsa;
		}

		// Position is set along with scale, unlike in the zoom-in, which leaves the background
		// where it is.
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsaTemp, pozadinaCentarYOsaTemp, 0);

		for(int i = 0; i < 30; i++){
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			// Same hidden-area offsets as in the zoom-in, still scaled by the hidden-area zoom.
			// This keeps it in step with that area's state rather than the main view's.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		for(int i = 0; i < 3; i++){
			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		for(int i = 0; i < 3; i++){
			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		
		// The port and its circle share one position so they stay on top of each other.
		portDoSkrivenePozadine.transform.localPosition=new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition=new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		for(int i = 0; i < 30; i++){
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], 1);
		}

		for(int i = 0; i < 10; i++){
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], 1);
		}

		// Like the zoom-in, this returns true only once the clamp to 0.5 s has happened. The
		// counter is left at 0.5.
		return animacijaZavrsena;
	}

	/// <summary>
	/// Zooms in only the hidden area, using its own zoom value and items 30 to 39 of the same
	/// shared arrays. The item arrays therefore need at least 40 entries. It reads and advances the
	/// same timer as the main-view methods, so it must not run at the same time as either of them.
	/// </summary>
	public bool AnimirajUvecavanjeElemenataSkrivenaLokacija(){
		bool animacijaZavrsena = false;
		timeOfAnimationZoomIn += Time.deltaTime;
		if(timeOfAnimationZoomIn > 0.5f){
			timeOfAnimationZoomIn = 0.5f;
			animacijaZavrsena = true;
		}
		// Same 1-to-2 ramp as the main zoom-in, but stored in vrednostZumiranjaSkrivenaLokacija.
		// The main methods read that field for the hidden score displays.
		vrednostZumiranjaSkrivenaLokacija = 1f + (2f-1f) * (timeOfAnimationZoomIn/0.5f);
		if(vrednostZumiranjaSkrivenaLokacija > 2f){
			vrednostZumiranjaSkrivenaLokacija = 2f;
		}
		// Coordinates are scaled about the local origin before the camera offset is added. Scaling
		// the offset itself would push the items away from the hidden area.
		for(int i = 30; i < 40; i++){
			aktuelnaPozicijaXPredmeta[i] = vrednostZumiranjaSkrivenaLokacija*PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = vrednostZumiranjaSkrivenaLokacija*PREDMET_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoen[i] = vrednostZumiranjaSkrivenaLokacija*POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = vrednostZumiranjaSkrivenaLokacija*POEN_KOORDINATA_Y[i];
		}

		// Only the hidden background's scale changes; its position is left untouched.
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

		for(int i = 30; i < 40; i++){
			// The hidden area sits to the side of the main view. The camera's X offset is added
			// after scaling, and Y is used unchanged.
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			// This display uses the main zoom value and no X offset, so its placement follows the
			// main view's state rather than this animation's.
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			// Placed like the hidden score displays in the main methods: X shifted by the camera
			// offset and Y lowered by the hidden background's final Y, scaled by the hidden-area
			// zoom.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		// Returns true on the call where the shared timer reaches its 0.5 s cap.
		return animacijaZavrsena;
	}
}
