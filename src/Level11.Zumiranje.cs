/*
 * Runs frame-by-frame zoom animations for the level's objects: items, hearts, anchors, their point
 * labels, the portal to the hidden background and its two star sets. Each method adds
 * Time.deltaTime to the shared timer timeOfAnimationZoomIn, caps it at 0.5 seconds and derives a
 * zoom factor from it. It then recomputes the current position arrays and writes them into the
 * transforms. Each returns true on the frame the timer hits the cap, so a caller keeps calling it
 * once per frame until true. The timer is never reset here, so it must be set back to zero before
 * each new animation, or the next call finishes at once.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level11 : MonoBehaviour
{
	//**************************  ZummingFunctions **********************

	public bool AnimirajUvecavanjeElemenata ()
	{
		bool zavrseno = false;

		// Cap at half a second: at 0.48 plus a 0.03 frame the sum 0.51 becomes 0.5 and zavrseno
		// turns true, so the last frame lands exactly on the target zoom instead of overshooting.
		timeOfAnimationZoomIn += Time.deltaTime;
		if (timeOfAnimationZoomIn > 0.5f) {
			timeOfAnimationZoomIn = 0.5f;
			zavrseno = true;
		}

		// Linear ramp from 1 to 2 over the half second: t = 0.25 gives 1 + 0.25 / 0.5 = 1.5, and t
		// = 0.5 gives 2.0.
		vrednostZumiranja = 1.0f + 1.0f * ((timeOfAnimationZoomIn) / 0.5f);

		// Upper bound on the factor; with the timer capped above this only matters if the timer
		// was already past 0.5 before the call.
		if (vrednostZumiranja > 2.0f) {
			vrednostZumiranja = 2.0f;
		}

		//we want to be zoomed-in at 2.0f
		for (int i = 0; i < 30; i++) {
			// Positions are the base coordinates multiplied by the factor, so objects spread out
			// from the local origin as the background grows. Base (10, -4) at factor 1.5 becomes
			// (15, -6). Only indices 0 to 29 are handled here; 30 to 39 belong to the
			// hidden-location method.
			aktuelnaPozicijaXPredmeta [i] = vrednostZumiranja * PREDMET_KOORDINATA_X [i];
			aktuelnaPozicijaYPredmeta [i] = vrednostZumiranja * PREDMET_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoen [i] = vrednostZumiranja * POEN_KOORDINATA_X [i];
			aktuelnaPozicijaYPoen [i] = vrednostZumiranja * POEN_KOORDINATA_Y [i];
		}
	
		for (int i = 0; i < 3; i++) {
			// The three hearts and their point labels scale about the same origin as the items.
			aktuelnaPozicijaXSrca [i] = vrednostZumiranja * SRCE_KOORDINATA_X [i];
			aktuelnaPozicijaYSrca [i] = vrednostZumiranja * SRCE_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoenSrce [i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_X [i];
			aktuelnaPozicijaYPoenSrce [i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_Y [i];
		}

		for (int i = 0; i < 3; i++) {
			// The three anchors and their point labels follow the same rule.
			aktuelnaPozicijaXSidra [i] = vrednostZumiranja * SIDRO_KOORDINATA_X [i];
			aktuelnaPozicijaYSidra [i] = vrednostZumiranja * SIDRO_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoenSidro [i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_X [i];
			aktuelnaPozicijaYPoenSidro [i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_Y [i];
		}

		// The portal is a single object, so it has scalar coordinates rather than arrays.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		for (int i = 0; i < 30; i++) {
			// The thirty portal stars use trenutna arrays, which are separate from the aktuelna
			// arrays used for the other objects.
			trenutnaPozicijaXZvezdiceSkrivenePozadine [i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i];
			trenutnaPozicijaYZvezdiceSkrivenePozadine [i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i];
		}
		for (int i = 0; i < 10; i++) {
			// The ten pp stars follow the same rule with their own coordinate arrays.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i];
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i];
		}

	
		// Only the background scale changes here; its position is left as is. The zoom-out method
		// also moves it back to its stored centre.
		pozadina.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		for (int i = 0; i < 30; i++) {
			// The item, its whole version and its krugZaVaranje circle all receive the same
			// position and scale, so the three stay stacked on top of each other.
			predmeti [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			krugZaVaranje [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);
			krugZaVaranje [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoena [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i], aktuelnaPozicijaYPoen [i], 0);
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			// The hidden-location label is shifted right by the hidden camera's X and down by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. It is scaled with
			// vrednostZumiranjaSkrivenaLokacija, not with the factor computed above.
			prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		for (int i = 0; i < 3; i++) {
			// The hearts' visual sets are written from the arrays filled above, so each set uses
			// the positions computed this frame.
			srce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);
			srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			srceCelo [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);
			srceCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);
			krugZaVaranjeSrce[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSrce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoenSrce [i], aktuelnaPozicijaYPoenSrce [i], 0);
			prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = 0; i < 3; i++) {
			sidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);
			sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			sidroCelo [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);
			sidroCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);
			krugZaVaranjeSidro[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoenSidro [i], aktuelnaPozicijaYPoenSidro [i], 0);
			prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		// The portal and its circle share one position and scale.
		portDoSkrivenePozadine.transform.localPosition = new Vector3 (aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		portDoSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3 (aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceSkrivenePozadine [i], trenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
			// Star size is the zoom factor times a per-star scale, so the stars keep their
			// relative sizes. A star with scale 0.6 ends at 1.2 when the zoom reaches 2.
			zvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine [i], 1);
		}
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
			ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], 1);
		}
	
		// The return value is false on every frame but the capped one.
		return zavrseno;
	}

	/// <summary>
	/// Reverses the zoom. The factor falls from 2 to 1, and positions are interpolated from the
	/// stored zoomed (UVECAN) coordinate arrays toward the base arrays rather than being derived by
	/// multiplying the base. It also moves the background from its zoomed centre back to its normal
	/// centre. It uses the same timer as the zoom-in methods, which must be reset before it starts.
	/// </summary>
	public bool AnimirajUmanjenjeDoNormaleElemenata ()
	{
		bool zavrseno = false;

		timeOfAnimationZoomIn += Time.deltaTime;
		if (timeOfAnimationZoomIn > 0.5f) {
			timeOfAnimationZoomIn = 0.5f;
			zavrseno = true;
		}

		// Falling ramp: t = 0.125 gives 2 - 0.25 = 1.75, and t = 0.5 gives 1. The check below
		// keeps the factor from dropping under 1.
		vrednostZumiranja = 2.0f - 1.0f * ((timeOfAnimationZoomIn) / 0.5f);

		if (vrednostZumiranja < 1) {
			vrednostZumiranja = 1;
		}

		for (int i = 0; i < 30; i++) {
			// Linear interpolation with fraction f = t / 0.5: start + (end - start) * f. With
			// zoomed 20, base 10 and t = 0.25, this gives 20 + (10 - 20) * 0.5 = 15. At f = 0 the
			// object sits at its zoomed coordinate, and at f = 1 it sits at its base coordinate.
			aktuelnaPozicijaXPredmeta [i] = PREDMET_UVECAN_KOORDINATA_X [i] + (PREDMET_KOORDINATA_X [i] - PREDMET_UVECAN_KOORDINATA_X [i]) * ((timeOfAnimationZoomIn) / 0.5f);
			aktuelnaPozicijaYPredmeta [i] = PREDMET_UVECAN_KOORDINATA_Y [i] + (PREDMET_KOORDINATA_Y [i] - PREDMET_UVECAN_KOORDINATA_Y [i]) * ((timeOfAnimationZoomIn) / 0.5f);

			aktuelnaPozicijaXPoen [i] = POEN_UVECAN_KOORDINATA_X [i] + (POEN_KOORDINATA_X [i] - POEN_UVECAN_KOORDINATA_X [i]) * ((timeOfAnimationZoomIn) / 0.5f);
			aktuelnaPozicijaYPoen [i] = POEN_UVECAN_KOORDINATA_Y [i] + (POEN_KOORDINATA_Y [i] - POEN_UVECAN_KOORDINATA_Y [i]) * ((timeOfAnimationZoomIn) / 0.5f);
		}

		for (int i = 0; i < 3; i++) {
			// The hearts and their labels interpolate between their own zoomed and base arrays in
			// the same way.
			aktuelnaPozicijaXSrca [i] = SRCE_UVECAN_KOORDINATA_X [i] + (SRCE_KOORDINATA_X [i] - SRCE_UVECAN_KOORDINATA_X [i]) * ((timeOfAnimationZoomIn) / 0.5f);
			aktuelnaPozicijaYSrca [i] = SRCE_UVECAN_KOORDINATA_Y [i] + (SRCE_KOORDINATA_Y [i] - SRCE_UVECAN_KOORDINATA_Y [i]) * ((timeOfAnimationZoomIn) / 0.5f);

			aktuelnaPozicijaXPoenSrce [i] = POEN_SRCE_UVECAN_KOORDINATA_X [i] + (POEN_SRCE_KOORDINATA_X [i] - POEN_SRCE_UVECAN_KOORDINATA_X [i]) * ((timeOfAnimationZoomIn) / 0.5f);
			aktuelnaPozicijaYPoenSrce [i] = POEN_SRCE_UVECAN_KOORDINATA_Y [i] + (POEN_SRCE_KOORDINATA_Y [i] - POEN_SRCE_UVECAN_KOORDINATA_Y [i]) * ((timeOfAnimationZoomIn) / 0.5f);
		}

		for (int i = 0; i < 3; i++) {
			// The anchors and their labels follow the same interpolation.
			aktuelnaPozicijaXSidra [i] = SIDRO_UVECAN_KOORDINATA_X [i] + (SIDRO_KOORDINATA_X [i] - SIDRO_UVECAN_KOORDINATA_X [i]) * ((timeOfAnimationZoomIn) / 0.5f);
			aktuelnaPozicijaYSidra [i] = SIDRO_UVECAN_KOORDINATA_Y [i] + (SIDRO_KOORDINATA_Y [i] - SIDRO_UVECAN_KOORDINATA_Y [i]) * ((timeOfAnimationZoomIn) / 0.5f);

			aktuelnaPozicijaXPoenSidro [i] = POEN_SIDRO_UVECAN_KOORDINATA_X [i] + (POEN_SIDRO_KOORDINATA_X [i] - POEN_SIDRO_UVECAN_KOORDINATA_X [i]) * ((timeOfAnimationZoomIn) / 0.5f);
			aktuelnaPozicijaYPoenSidro [i] = POEN_SIDRO_UVECAN_KOORDINATA_Y [i] + (POEN_SIDRO_KOORDINATA_Y [i] - POEN_SIDRO_UVECAN_KOORDINATA_Y [i]) * ((timeOfAnimationZoomIn) / 0.5f);
		}

		// The portal interpolates its scalar coordinates with the same fraction.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X) * ((timeOfAnimationZoomIn) / 0.5f);
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y) * ((timeOfAnimationZoomIn) / 0.5f);
		for (int i = 0; i < 30; i++) {
			// The portal stars interpolate into the trenutna arrays, using the same fraction as
			// the other objects.
			trenutnaPozicijaXZvezdiceSkrivenePozadine [i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i]) * ((timeOfAnimationZoomIn) / 0.5f);
			trenutnaPozicijaYZvezdiceSkrivenePozadine [i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i]) * ((timeOfAnimationZoomIn) / 0.5f);
		}
		for (int i = 0; i < 10; i++) {
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i]) * ((timeOfAnimationZoomIn) / 0.5f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i]) * ((timeOfAnimationZoomIn) / 0.5f);
		}

		// The background centre is interpolated into locals, not fields. It is only applied to the
		// transform further down.
		float xPozadina = pozadinaCentarXOsaUvecan + (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan) * ((timeOfAnimationZoomIn) / 0.5f);
		float yPozadina = pozadinaCentarYOsaUvecan + (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan) * ((timeOfAnimationZoomIn) / 0.5f);


		// On the final frame, items, hearts, anchors, their labels, the portal and the background
		// are set to their exact base values, which drops any float rounding from the
		// interpolation. The star arrays are not in this block and keep the values interpolated at
		// f = 1.
		if (zavrseno) {
			for (int i = 0; i < 30; i++) {
				aktuelnaPozicijaXPredmeta [i] = PREDMET_KOORDINATA_X [i];
				aktuelnaPozicijaYPredmeta [i] = PREDMET_KOORDINATA_Y [i];
				aktuelnaPozicijaXPoen [i] = POEN_KOORDINATA_X [i];
				aktuelnaPozicijaYPoen [i] = POEN_KOORDINATA_Y [i];
			}
			for (int i = 0; i < 3; i++) {
				aktuelnaPozicijaXSrca [i] = SRCE_KOORDINATA_X [i];
				aktuelnaPozicijaYSrca [i] = SRCE_KOORDINATA_Y [i];
				aktuelnaPozicijaXPoenSrce [i] = POEN_SRCE_KOORDINATA_X [i];
				aktuelnaPozicijaYPoenSrce [i] = POEN_SRCE_KOORDINATA_Y [i];
			}
			for (int i = 0; i < 3; i++) {
				aktuelnaPozicijaXSidra [i] = SIDRO_KOORDINATA_X [i];
				aktuelnaPozicijaYSidra [i] = SIDRO_KOORDINATA_Y [i];
				aktuelnaPozicijaXPoenSidro [i] = POEN_SIDRO_KOORDINATA_X [i];
				aktuelnaPozicijaYPoenSidro [i] = POEN_SIDRO_KOORDINATA_Y [i];
			}

			aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
			aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

			xPozadina = pozadinaCentarXOsa;
			yPozadina = pozadinaCentarYOsa;
		}
			
		// Scale and position of the background are both set, so its centre tracks the shrinking
		// image each frame.
		pozadina.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		pozadina.transform.localPosition = new Vector3 (xPozadina, yPozadina, 0);



		for (int i = 0; i < 30; i++) {
			// The same stacking as in the zoom-in holds: item, whole item, label and circle each
			// get this frame's values.
			predmeti [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoena [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i], aktuelnaPozicijaYPoen [i], 0);
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			// The hidden-location labels are rewritten with the current aktuelna positions plus
			// the fixed offsets. Their scale stays at vrednostZumiranjaSkrivenaLokacija and is not
			// animated by this method.
			prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			krugZaVaranje [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);
			krugZaVaranje [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = 0; i < 3; i++) {
			// The hearts receive the positions from the arrays, which are snapped on the final
			// frame.
			srce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);
			srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			srceCelo [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);
			srceCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSrce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoenSrce [i], aktuelnaPozicijaYPoenSrce [i], 0);
			prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);
			krugZaVaranjeSrce[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = 0; i < 3; i++) {
			sidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);
			sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			sidroCelo [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);
			sidroCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoenSidro [i], aktuelnaPozicijaYPoenSidro [i], 0);
			prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);
			krugZaVaranjeSidro[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		// The portal and its circle get the interpolated or snapped portal coordinates.
		portDoSkrivenePozadine.transform.localPosition = new Vector3 (aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		portDoSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3 (aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

		for (int i = 0; i < 30; i++) {
			// The stars take the interpolated positions, with their size being the factor times
			// the per-star scale, as in the zoom-in.
			zvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceSkrivenePozadine [i], trenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
			zvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine [i], 1);
		}

		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
			ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], 1);
		}
		// True only once the timer has reached 0.5 and the snap above has run.
		return zavrseno;
	}

	/// <summary>
	/// Zooms the hidden location's items, indices 30 to 39, from 1 to 2 with a separate factor,
	/// vrednostZumiranjaSkrivenaLokacija. It shares timeOfAnimationZoomIn with the other two
	/// methods, so it must not run in the same frames as them. Item positions are shifted right by
	/// the hidden camera's X so they land over the hidden background.
	/// </summary>
	public bool AnimirajUvecavanjeElemenataSkrivenaLokacija ()
	{		
		bool zavrseno = false;

		timeOfAnimationZoomIn += Time.deltaTime;
		if (timeOfAnimationZoomIn > 0.5f) {
			timeOfAnimationZoomIn = 0.5f;
			zavrseno = true;
		}

		// Same ramp as the main zoom-in: t = 0.25 gives 1.5. This factor is also the scale that
		// the other methods give to the hidden labels.
		vrednostZumiranjaSkrivenaLokacija = 1.0f + 1.0f * ((timeOfAnimationZoomIn) / 0.5f);

		if (vrednostZumiranjaSkrivenaLokacija > 2.0f) {
			vrednostZumiranjaSkrivenaLokacija = 2.0f;
		}
		
		//we want to be zoomed-in at 2.0f

		for (int i = 30; i < 40; i++) {
			// Indices 30 to 39 require every position, coordinate and object array to hold at
			// least 40 entries. Positions are the base times the hidden factor, before any offset.
			aktuelnaPozicijaXPredmeta [i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_X [i];
			aktuelnaPozicijaYPredmeta [i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoen [i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_X [i];
			aktuelnaPozicijaYPoen [i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_Y [i];
		}
			
		// Only the hidden background's scale is changed; its position is not touched here.
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		for (int i = 30; i < 40; i++) {
			// Only X gets the camera offset; Y is the zoomed coordinate unchanged.
			predmeti [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0);
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			krugZaVaranje [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0);
			krugZaVaranje [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			predmetiCeli [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			// The plain labels for these indices get no offset and use the main factor
			// vrednostZumiranja, which this method does not change.
			prikazPoena [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i], aktuelnaPozicijaYPoen [i], 0);
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			// The hidden labels get both offsets, right by the camera X and down by the hidden
			// background's end Y, the same as in the other two methods.
			prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

		}
		// Returns true once the half second is used up, at which point the hidden factor is
		// exactly 2.
		return zavrseno;
	}
}
