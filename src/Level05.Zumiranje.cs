/*
 * Drives the level's zoom animations one frame at a time. Each method is called once per frame,
 * adds Time.deltaTime to the shared timer timeOfAnimationZoomIn, and returns true once that timer
 * has passed 0.5 seconds. Two methods work on the main scene: one grows the background and slots 0
 * to 29 plus the hearts, anchors, port and stars from scale 1 to 2 by multiplying base
 * coordinates; the other shrinks them back to 1 by blending from enlarged coordinate tables to the
 * base ones while moving the background centre. The third grows only the hidden background and
 * item slots 30 to 39 with its own zoom factor. Positions are computed into the aktuelna/trenutna
 * arrays first, then written to each transform's localPosition and localScale, and no method here
 * resets the shared timer.
 */
using UnityEngine;
using UnityEngine.UI;
using Rnd = UnityEngine.Random;

public partial class Level05 : MonoBehaviour
{
	/// <summary>
	/// Grows the main scene from scale 1 to 2 over 0.5 s of accumulated frame time and returns true
	/// once finished. Every position is its base coordinate times the current zoom, so elements
	/// spread outward from their parent's local origin as they grow; at zoom 1.5, for example, an
	/// item based at (100, -40) is placed at (150, -60).
	/// </summary>
	public bool AnimirajUvecavanjeElemenata ()
	{
		// Becomes true only on a call where the timer has gone past 0.5; later calls also return
		// true, because the clamped timer stays at 0.5 and any further deltaTime pushes it past
		// again.
		bool vratiKraj = false;
		// The timer is shared with the other two methods and nothing here sets it back, so a run
		// that begins with it already at 0.5 completes on its first non-zero-deltaTime call.
		timeOfAnimationZoomIn += Time.deltaTime;
		// Clamping keeps the fraction timer/0.5 at no more than 1, so a long final frame cannot
		// overshoot the target scale. A timer that lands exactly on 0.5 fails the strict
		// comparison: that frame draws scale 2 but returns false, and completion is reported on
		// the next call with a non-zero deltaTime.
		if (timeOfAnimationZoomIn > 0.5f) {
			timeOfAnimationZoomIn = 0.5f;
			vratiKraj = true;
		}

		// Linear from 1 at 0 s to 2 at 0.5 s; after 0.1 s it is 1 + 0.2 = 1.2. The check below is
		// a second guard, since the clamped timer already limits this to 2.
		vrednostZumiranja = 1 + 1 * (timeOfAnimationZoomIn / 0.5f);
		if (vrednostZumiranja > 2) {
			vrednostZumiranja = 2;
		};

		// This pass only computes positions into the aktuelna arrays, which the zoom-out method
		// writes too, so they hold the layout of the last frame either method drew; the transforms
		// are updated in a second pass further down.
		for (int i = 0; i < 30; i++) {
			aktuelnaPozicijaXPredmeta [i] = vrednostZumiranja * PREDMET_KOORDINATA_X [i];
			aktuelnaPozicijaYPredmeta [i] = vrednostZumiranja * PREDMET_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoen [i] = vrednostZumiranja * POEN_KOORDINATA_X [i];
			aktuelnaPozicijaYPoen [i] = vrednostZumiranja * POEN_KOORDINATA_Y [i];
		}
		// Three hearts, each with its own position and its own score label position, scaled the
		// same way as the items.
		for (int i = 0; i < 3; i++) {
			aktuelnaPozicijaXSrca [i] = vrednostZumiranja * SRCE_KOORDINATA_X [i];
			aktuelnaPozicijaYSrca [i] = vrednostZumiranja * SRCE_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoenSrce [i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_X [i];
			aktuelnaPozicijaYPoenSrce [i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_Y [i];
		}
		// Three anchors, handled exactly like the hearts.
		for (int i = 0; i < 3; i++) {
			aktuelnaPozicijaXSidra [i] = vrednostZumiranja * SIDRO_KOORDINATA_X [i];
			aktuelnaPozicijaYSidra [i] = vrednostZumiranja * SIDRO_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoenSidro [i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_X [i];
			aktuelnaPozicijaYPoenSidro [i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_Y [i];
		}
		// The port has one position pair, scaled by the same zoom.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		// Star positions go into separate trenutna arrays: 30 regular stars here and 10 pp stars
		// in the loop below.
		for (int i = 0; i < 30; i++) {
			trenutnaPozicijaXZvezdiceSkrivenePozadine [i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i];
			trenutnaPozicijaYZvezdiceSkrivenePozadine [i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i];
		};
		for (int i = 0; i < 10; i++) {
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i];
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i];
		};
		// Only the background's scale is changed here; its localPosition is left as is, unlike the
		// zoom-out, which also moves its centre.
		pozadina.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		// predmeti and predmetiCeli get the same position and scale, so both versions of each item
		// stay stacked exactly on each other at every zoom.
		for (int i = 0; i < 30; i++) {
			predmeti [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			// krugZaVaranje takes its item's position and scale, so it keeps covering the same
			// spot as the item grows.
			krugZaVaranje [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);
			krugZaVaranje [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			// Score labels use their own coordinate tables, not the item's, so each label keeps
			// its own offset from its item, and that offset doubles along with everything else.
			prikazPoena [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i], aktuelnaPozicijaYPoen [i], 0);
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			// The hidden-location copy of each label is shifted by
			// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and lowered by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Its position follows the main zoom, but its
			// scale comes from vrednostZumiranjaSkrivenaLokacija, which this method does not
			// change.
			prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
				aktuelnaPozicijaYPoen [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		// Hearts: srce, srceCelo and krugZaVaranjeSrce share the heart position, while the label
		// uses its own coordinates, mirroring the item loop.
		for (int i = 0; i < 3; i++) {
			srce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);
			srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			srceCelo [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);
			srceCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSrce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);
			krugZaVaranjeSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSrce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoenSrce [i], aktuelnaPozicijaYPoenSrce [i], 0);
			prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		// Anchors follow the same pattern as hearts with their own arrays.
		for (int i = 0; i < 3; i++) {
			sidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);
			sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			sidroCelo [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);
			sidroCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);
			krugZaVaranjeSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoenSidro [i], aktuelnaPozicijaYPoenSidro [i], 0);
			prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		// The port and its krugZaVaranje get the same position and scale so they stay aligned.
		portDoSkrivenePozadine.transform.localPosition = new Vector3 (aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		portDoSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3 (aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

		// Each star multiplies the zoom by its own factor from scaleZvezdiceSkrivenePozadine, so
		// stars of different sizes keep their ratio; a star with factor 0.4 grows from 0.4 to 0.8.
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceSkrivenePozadine [i], trenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
			zvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine [i], 1);
		};
		// pp stars use their own scale table, ppScaleZvezdiceSkrivenePozadine, in the same way.
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
			ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], 1);
		};
		// The flag is returned only after this frame's layout has been applied, so the final scale
		// is on screen before the caller moves on.
		return vratiKraj;
	}

	/// <summary>
	/// Shrinks the main scene from scale 2 back to 1 over 0.5 s. Positions are not derived from the
	/// zoom value; each one is blended linearly from its *_UVECAN_* table toward its base table, so
	/// the shrink starts from whatever layout those tables hold, not necessarily twice the base
	/// coordinates.
	/// </summary>
	public bool AnimirajUmanjenjeDoNormaleElemenata ()
	{
		bool vratiKraj = false;
		// cX and cY hold this frame's background centre; both are assigned below before they are
		// used.
		float cX = 0;
		float cY = 0;

		// Uses the same shared timer as the zoom-in, so unless it is back at zero when this
		// starts, the shrink jumps to its end on the first call.
		timeOfAnimationZoomIn += Time.deltaTime;
		if (timeOfAnimationZoomIn > 0.5f) {
			timeOfAnimationZoomIn = 0.5f;
			vratiKraj = true;
		}

		// Mirror of the zoom-in: 2 at 0 s, 1.5 at 0.25 s, 1 at 0.5 s, with the check below as a
		// floor.
		vrednostZumiranja = 2 - 1 * (timeOfAnimationZoomIn / 0.5f);
		if (vrednostZumiranja < 1) {
			vrednostZumiranja = 1;
		};

		// Linear blend start + (end - start) * t with t = timer/0.5; with an enlarged X of 300 and
		// a base X of 150, at 0.25 s this gives 300 + (-150 * 0.5) = 225.
		for (int i = 0; i < 30; i++) {
			aktuelnaPozicijaXPredmeta [i] = PREDMET_UVECAN_KOORDINATA_X [i] + (PREDMET_KOORDINATA_X [i] - PREDMET_UVECAN_KOORDINATA_X [i])
			* (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPredmeta [i] = PREDMET_UVECAN_KOORDINATA_Y [i] + (PREDMET_KOORDINATA_Y [i] - PREDMET_UVECAN_KOORDINATA_Y [i])
			* (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaXPoen [i] = POEN_UVECAN_KOORDINATA_X [i] + (POEN_KOORDINATA_X [i] - POEN_UVECAN_KOORDINATA_X [i])
			* (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPoen [i] = POEN_UVECAN_KOORDINATA_Y [i] + (POEN_KOORDINATA_Y [i] - POEN_UVECAN_KOORDINATA_Y [i])
			* (timeOfAnimationZoomIn / 0.5f);
		};
		// Hearts and their labels use the same blend between their enlarged and base tables.
		for (int i = 0; i < 3; i++) {
			aktuelnaPozicijaXSrca [i] = SRCE_UVECAN_KOORDINATA_X [i] + (SRCE_KOORDINATA_X [i] - SRCE_UVECAN_KOORDINATA_X [i])
			* (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYSrca [i] = SRCE_UVECAN_KOORDINATA_Y [i] + (SRCE_KOORDINATA_Y [i] - SRCE_UVECAN_KOORDINATA_Y [i])
			* (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaXPoenSrce [i] = POEN_SRCE_UVECAN_KOORDINATA_X [i] + (POEN_SRCE_KOORDINATA_X [i] - POEN_SRCE_UVECAN_KOORDINATA_X [i])
			* (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPoenSrce [i] = POEN_SRCE_UVECAN_KOORDINATA_Y [i] + (POEN_SRCE_KOORDINATA_Y [i] - POEN_SRCE_UVECAN_KOORDINATA_Y [i])
			* (timeOfAnimationZoomIn / 0.5f);

		};
		// Anchors and their labels, blended the same way.
		for (int i = 0; i < 3; i++) {
			aktuelnaPozicijaXSidra [i] = SIDRO_UVECAN_KOORDINATA_X [i] + (SIDRO_KOORDINATA_X [i] - SIDRO_UVECAN_KOORDINATA_X [i])
			* (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYSidra [i] = SIDRO_UVECAN_KOORDINATA_Y [i] + (SIDRO_KOORDINATA_Y [i] - SIDRO_UVECAN_KOORDINATA_Y [i])
			* (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaXPoenSidro [i] = POEN_SIDRO_UVECAN_KOORDINATA_X [i] + (POEN_SIDRO_KOORDINATA_X [i] - POEN_SIDRO_UVECAN_KOORDINATA_X [i])
			* (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPoenSidro [i] = POEN_SIDRO_UVECAN_KOORDINATA_Y [i] + (POEN_SIDRO_KOORDINATA_Y [i] - POEN_SIDRO_UVECAN_KOORDINATA_Y [i])
			* (timeOfAnimationZoomIn / 0.5f);
		};
		// The port moves from its enlarged position to its base position by the same fraction.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X)
			* (timeOfAnimationZoomIn / 0.5f);
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y)
			* (timeOfAnimationZoomIn / 0.5f);
		// Stars and pp stars use the same blend, but they are not part of the end-of-animation
		// snap below; their final position comes from the blend with t = 1.
		for (int i = 0; i < 30; i++) {
			trenutnaPozicijaXZvezdiceSkrivenePozadine [i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i])
			* (timeOfAnimationZoomIn / 0.5f);
			trenutnaPozicijaYZvezdiceSkrivenePozadine [i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i])
			* (timeOfAnimationZoomIn / 0.5f);
		};

		for (int i = 0; i < 10; i++) {
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i])
			* (timeOfAnimationZoomIn / 0.5f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i])
			* (timeOfAnimationZoomIn / 0.5f);
		}


		// The background centre slides from its enlarged-state centre to its normal one over the
		// same fraction, so the scene moves back into place while it shrinks.
		cX = pozadinaCentarXOsaUvecan + (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan)
		* (timeOfAnimationZoomIn / 0.5f);
		cY = pozadinaCentarYOsaUvecan + (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan)
		* (timeOfAnimationZoomIn / 0.5f);
		// On the final frame, positions and the background centre are set directly from the base
		// values, so floating-point rounding in start + (end - start) * 1 cannot leave anything
		// slightly off its resting place.
		if (vratiKraj) {
			for (int i = 0; i < 30; i++) {
				aktuelnaPozicijaXPredmeta [i] = PREDMET_KOORDINATA_X [i];
				aktuelnaPozicijaYPredmeta [i] = PREDMET_KOORDINATA_Y [i];
				aktuelnaPozicijaXPoen [i] = POEN_KOORDINATA_X [i];
				aktuelnaPozicijaYPoen [i] = POEN_KOORDINATA_Y [i];
			};
			for (int i = 0; i < 3; i++) {
				aktuelnaPozicijaXSrca [i] = SRCE_KOORDINATA_X [i];
				aktuelnaPozicijaYSrca [i] = SRCE_KOORDINATA_Y [i];
				aktuelnaPozicijaXPoenSrce [i] = POEN_SRCE_KOORDINATA_X [i];
				aktuelnaPozicijaYPoenSrce [i] = POEN_SRCE_KOORDINATA_Y [i];
			};
			for (int i = 0; i < 3; i++) {
				aktuelnaPozicijaXSidra [i] = SIDRO_KOORDINATA_X [i];
				aktuelnaPozicijaYSidra [i] = SIDRO_KOORDINATA_Y [i];
				aktuelnaPozicijaXPoenSidro [i] = POEN_SIDRO_KOORDINATA_X [i];
				aktuelnaPozicijaYPoenSidro [i] = POEN_SIDRO_KOORDINATA_Y [i];
			};
			aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
			aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

			cX = pozadinaCentarXOsa;
			cY = pozadinaCentarYOsa;
		};
		// Unlike the zoom-in, the background gets both its scale and its centre every frame.
		pozadina.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		pozadina.transform.localPosition = new Vector3 (cX, cY, 0);
		// Same transform pass as the zoom-in: each object takes the position and scale computed
		// above.
		for (int i = 0; i < 30; i++) {
			predmeti [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoena [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i], aktuelnaPozicijaYPoen [i], 0);
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			// Hidden-location labels again take vrednostZumiranjaSkrivenaLokacija as their scale,
			// which shrinking the main scene leaves untouched; only their position follows the
			// blended label coordinates.
			prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
				aktuelnaPozicijaYPoen [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);


			krugZaVaranje [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0);
			krugZaVaranje [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		// Hearts: all four objects per heart are updated, so none lags behind at the previous
		// frame's size.
		for (int i = 0; i < 3; i++) {
			srce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);
			srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			srceCelo [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);
			srceCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSrce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoenSrce [i], aktuelnaPozicijaYPoenSrce [i], 0);
			prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSrce [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0);
			krugZaVaranjeSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		// Anchors, updated the same way as the hearts.
		for (int i = 0; i < 3; i++) {
			sidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);
			sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			sidroCelo [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);
			sidroCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoenSidro [i], aktuelnaPozicijaYPoenSidro [i], 0);
			prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSidro [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0);
			krugZaVaranjeSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		// The port and its krugZaVaranje stay aligned, as in the zoom-in.
		portDoSkrivenePozadine.transform.localPosition = new Vector3 (aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		portDoSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3 (aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

		// Star scale is still zoom times each star's own factor, so on the last frame the stars
		// return to their base factor.
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceSkrivenePozadine [i], trenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
			zvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine [i], 1);
		};
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
			ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], 1);
		};
		// Returned after drawing, so the snapped final layout is already applied when the caller
		// sees true.
		return vratiKraj;
	}

	/// <summary>
	/// Grows the hidden background from 1 to 2 with its own factor,
	/// vrednostZumiranjaSkrivenaLokacija, and touches only item slots 30 to 39. The item and label
	/// arrays therefore need at least 40 entries, while the main-scene loops use only the first 30.
	/// </summary>
	public bool AnimirajUvecavanjeElemenataSkrivenaLokacija ()
	{
		bool vratiKraj = false;
		// Shares timeOfAnimationZoomIn with the main-scene methods, so only one of these
		// animations can be timed at a time without each advancing the other's clock.
		timeOfAnimationZoomIn += Time.deltaTime;
		if (timeOfAnimationZoomIn > 0.5f) {
			timeOfAnimationZoomIn = 0.5f;
			vratiKraj = true;
		}

		// Linear from 1 to 2 again; at 0.4 s it is 1 + 0.8 = 1.8.
		vrednostZumiranjaSkrivenaLokacija = 1 + 1 * (timeOfAnimationZoomIn / 0.5f);
		if (vrednostZumiranjaSkrivenaLokacija > 2) {
			vrednostZumiranjaSkrivenaLokacija = 2;
		};
		// Positions are scaled about the hidden area's own origin; the camera X shift is added
		// only when placing, below.
		for (int i = 30; i < 40; i++) {
			aktuelnaPozicijaXPredmeta [i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_X [i];
			aktuelnaPozicijaYPredmeta [i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoen [i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_X [i];
			aktuelnaPozicijaYPoen [i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_Y [i];
		}
		// Only the hidden background is scaled; pozadina and the main-scene elements are left as
		// they are.
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		for (int i = 30; i < 40; i++) {
			// Items, their predmetiCeli versions and krugZaVaranje are shifted by
			// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU after scaling, so the shift itself does not
			// double; if the shift were 1000, a base X of 50 at zoom 2 would land at 1100.
			predmeti [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0);
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			predmetiCeli [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			krugZaVaranje [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0);
			krugZaVaranje [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			// For these slots prikazPoena keeps unshifted coordinates and takes vrednostZumiranja
			// as its scale, so its size follows the main-scene zoom rather than this one.
			prikazPoena [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i], aktuelnaPozicijaYPoen [i], 0);
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			// The hidden-location label gets the camera X shift, is lowered by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and scales with this method's factor, unlike
			// prikazPoena above.
			prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (aktuelnaPozicijaXPoen [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
				aktuelnaPozicijaYPoen [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		// As in the main-scene methods, completion is reported only after the last frame's layout
		// is applied.
		return vratiKraj;
	}
}
