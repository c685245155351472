/*
 * Runs three half-second zoom animations on the level's scene elements. Each method is called once
 * per frame: it adds Time.deltaTime to the shared timer timeOfAnimationZoomIn and returns true on
 * the call where that timer passes 0.5 seconds. Zoom-in grows the main scene from scale 1 to 2 by
 * multiplying each element's base coordinates by the current factor. Zoom-out shrinks it from 2
 * back to 1 by interpolating between enlarged and base coordinates, and it also moves the
 * background centre. The third method enlarges only elements 30 to 39 and the hidden background,
 * using its own factor and a fixed x offset. None of the methods resets the timer, so it has to be
 * set back to zero before each new animation.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level01 : MonoBehaviour
{
	/// <summary>
	/// Each call advances the zoom-in by one frame and rewrites the position and scale of every
	/// main-scene element. Positions are base coordinates times the factor, so elements spread away
	/// from their parent's origin as they grow and keep their layout. At 60 fps (deltaTime about
	/// 0.0167), after 15 calls the timer is about 0.25 and the factor is 1.5, so an object at base
	/// x 40 sits at 60. The call that pushes the timer past 0.5 clamps it, sets the factor to 2 and
	/// returns true.
	/// </summary>
	public bool AnimirajUvecavanjeElemenata()
	{
		// Set to true only when the timer passes 0.5. The timer is then held at exactly 0.5, so
		// any later call with a nonzero deltaTime passes it again and also returns true.
		bool animDone = false;
		// Using Time.deltaTime keeps the duration at 0.5 s whatever the frame rate, but only with
		// one call per frame. Two calls in one frame would advance the animation twice.
		timeOfAnimationZoomIn += Time.deltaTime;
		// The test is strictly greater. A timer that lands exactly on 0.5 still reports false on
		// that frame and finishes on the next call.
		if (timeOfAnimationZoomIn > 0.5f)
		{
			timeOfAnimationZoomIn = 0.5f;
			animDone = true;
		}

		// The factor rises linearly from 1 at time 0 to 2 at 0.5 s. For example, a timer of 0.2
		// gives 1 + 0.4 = 1.4.
		vrednostZumiranja = 1.0f + 1.0f * (timeOfAnimationZoomIn / 0.5f);
		if (vrednostZumiranja > 2.0f)
			vrednostZumiranja = 2.0f;

		// Covers only the 30 main-scene objects and their point labels. Indices 30 and up belong
		// to the hidden location, which AnimirajUvecavanjeElemenataSkrivenaLokacija handles.
		for (int k = 0; k < 30; k++)
		{
			//predmeti
			aktuelnaPozicijaXPredmeta[k] = vrednostZumiranja * PREDMET_KOORDINATA_X[k];
			aktuelnaPozicijaYPredmeta[k] = vrednostZumiranja * PREDMET_KOORDINATA_Y[k];
			//poen
			aktuelnaPozicijaXPoen[k] = vrednostZumiranja * POEN_KOORDINATA_X[k];
			aktuelnaPozicijaYPoen[k] = vrednostZumiranja * POEN_KOORDINATA_Y[k];
		}
		//srca
		for (int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_Y[i];
		}
		//sidra
		for (int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_Y[i];
		}
		//porta
		aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		//zvezdice shining efekat
		for (int i = 0; i < 30; i++)
		{
			// Star positions scale like every other element. Their sizes get an extra per-star
			// factor further down.
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
		}
		//prva zvezdica posebno
		for (int i = 0; i < 10; i++)
		{
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
		}

		// Only the background's scale changes here and its position is not touched.
		// AnimirajUmanjenjeDoNormaleElemenata, by contrast, sets both.
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		//predmeti
		for (int k = 0; k < 30; k++)
		{
			// The object, its whole version and its circle get the same position and scale, so the
			// three stay stacked on one spot.
			predmeti[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[k], aktuelnaPozicijaYPredmeta[k], 0);
			predmeti[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[k], aktuelnaPozicijaYPredmeta[k], 0);
			predmetiCeli[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			krugZaVaranje[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[k], aktuelnaPozicijaYPredmeta[k], 0);
			krugZaVaranje[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			//poen
			prikazPoena[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[k], aktuelnaPozicijaYPoen[k], 0);
			prikazPoena[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			//prikaz poen skrivena lokacija
			prikazPoenaSkrivenaLokacija[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[k] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[k] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			// These hidden-location labels sit at the main label position shifted right by the
			// camera offset and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. They are sized by
			// vrednostZumiranjaSkrivenaLokacija, so this zoom leaves their size unchanged.
			prikazPoenaSkrivenaLokacija[k].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		//srca
		for (int i = 0; i < 3; i++)
		{
			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		//sidra
		for (int i = 0; i < 3; i++)
		{
			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		//porta
		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		//zvezdice shining efekat
		for (int i = 0; i < 30; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			// Each star's size is the zoom factor times its current entry in
			// scaleZvezdiceSkrivenePozadine. A star with entry 0.5 therefore grows from 0.5 to 1.0
			// over the zoom.
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
		}
		//prva zvezdica posebno
		for (int i = 0; i < 10; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			// The ten separate stars follow the same rule, using ppScaleZvezdiceSkrivenePozadine.
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
		}


		return animDone;
	}

	/// <summary>
	/// Reverses the zoom. Each call moves every element along a straight line from its enlarged
	/// coordinates to its base coordinates, lowers the factor from 2 to 1, and slides the
	/// background centre back. Positions are interpolated between two stored sets rather than
	/// scaled from one, so the enlarged coordinates need not be exactly twice the base ones. It
	/// uses the same timer as zoom-in, so that timer must start at zero.
	/// </summary>
	public bool AnimirajUmanjenjeDoNormaleElemenata()
	{
		bool animDone = false;
		// Holds the background position for this frame. It comes from the interpolation below and
		// is replaced by the exact centre on the last frame.
		float tempX = 0;
		float tempY = 0;

		// This shares timeOfAnimationZoomIn with the zoom-in methods. If the timer still holds 0.5
		// from an earlier zoom, this call ends at once at factor 1.
		timeOfAnimationZoomIn += Time.deltaTime;
		if (timeOfAnimationZoomIn > 0.5f)
		{
			timeOfAnimationZoomIn = 0.5f;
			animDone = true;
		}
		// The factor falls from 2 at time 0 to 1 at 0.5 s. For example, a timer of 0.1 gives 2 -
		// 0.2 = 1.8.
		vrednostZumiranja = 2.0f - 1.0f * (timeOfAnimationZoomIn / 0.5f);
		if (vrednostZumiranja < 1.0f)
			vrednostZumiranja = 1.0f;

		for (int k = 0; k < 30; k++)
		{
			// The interpolation fraction is timer / 0.5 and runs from 0 to 1. With enlarged x 200,
			// base x 100 and a timer of 0.25, this gives 200 + (100 - 200) * 0.5 = 150.
			aktuelnaPozicijaXPredmeta[k] = PREDMET_UVECAN_KOORDINATA_X[k] + (PREDMET_KOORDINATA_X[k] - PREDMET_UVECAN_KOORDINATA_X[k]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPredmeta[k] = PREDMET_UVECAN_KOORDINATA_Y[k] + (PREDMET_KOORDINATA_Y[k] - PREDMET_UVECAN_KOORDINATA_Y[k]) * (timeOfAnimationZoomIn / 0.5f);
			//poen
			aktuelnaPozicijaXPoen[k] = POEN_UVECAN_KOORDINATA_X[k] + (POEN_KOORDINATA_X[k] - POEN_UVECAN_KOORDINATA_X[k]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPoen[k] = POEN_UVECAN_KOORDINATA_Y[k] + (POEN_KOORDINATA_Y[k] - POEN_UVECAN_KOORDINATA_Y[k]) * (timeOfAnimationZoomIn / 0.5f);
		}

		for (int k = 0; k < 3; k++)
		{
			//srca
			aktuelnaPozicijaXSrca[k] = SRCE_UVECAN_KOORDINATA_X[k] + (SRCE_KOORDINATA_X[k] - SRCE_UVECAN_KOORDINATA_X[k]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYSrca[k] = SRCE_UVECAN_KOORDINATA_Y[k] + (SRCE_KOORDINATA_Y[k] - SRCE_UVECAN_KOORDINATA_Y[k]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaXPoenSrce[k] = POEN_SRCE_UVECAN_KOORDINATA_X[k] + (POEN_SRCE_KOORDINATA_X[k] - POEN_SRCE_UVECAN_KOORDINATA_X[k]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPoenSrce[k] = POEN_SRCE_UVECAN_KOORDINATA_Y[k] + (POEN_SRCE_KOORDINATA_Y[k] - POEN_SRCE_UVECAN_KOORDINATA_Y[k]) * (timeOfAnimationZoomIn / 0.5f);
		}

		for (int k = 0; k < 3; k++)
		{
			//sidra
			aktuelnaPozicijaXSidra[k] = SIDRO_UVECAN_KOORDINATA_X[k] + (SIDRO_KOORDINATA_X[k] - SIDRO_UVECAN_KOORDINATA_X[k]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYSidra[k] = SIDRO_UVECAN_KOORDINATA_Y[k] + (SIDRO_KOORDINATA_Y[k] - SIDRO_UVECAN_KOORDINATA_Y[k]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaXPoenSidro[k] = POEN_SIDRO_UVECAN_KOORDINATA_X[k] + (POEN_SIDRO_KOORDINATA_X[k] - POEN_SIDRO_UVECAN_KOORDINATA_X[k]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPoenSidro[k] = POEN_SIDRO_UVECAN_KOORDINATA_Y[k] + (POEN_SIDRO_KOORDINATA_Y[k] - POEN_SIDRO_UVECAN_KOORDINATA_Y[k]) * (timeOfAnimationZoomIn / 0.5f);
		}

		//porta
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X) * (timeOfAnimationZoomIn / 0.5f);
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y) * (timeOfAnimationZoomIn / 0.5f);
		//zvezdice shinning efekat
		for (int k = 0; k < 30; k++)
		{
			trenutnaPozicijaXZvezdiceSkrivenePozadine[k] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[k] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[k] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[k]) * (timeOfAnimationZoomIn / 0.5f);
			trenutnaPozicijaYZvezdiceSkrivenePozadine[k] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[k] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[k] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[k]) * (timeOfAnimationZoomIn / 0.5f);
		}
		//prva zvezdica posebno
		for (int k = 0; k < 10; k++)
		{
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[k] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[k] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[k] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[k]) * (timeOfAnimationZoomIn / 0.5f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[k] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[k] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[k] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[k]) * (timeOfAnimationZoomIn / 0.5f);
		}


		//POZADINA
		tempX = pozadinaCentarXOsaUvecan + (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
		tempY = pozadinaCentarYOsaUvecan + (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);

		// On the final frame the position arrays and the background centre are set straight to the
		// base values. The resting layout then matches them exactly, with no float rounding left
		// over from the interpolation. The star positions are not in this block and keep their
		// interpolated values at fraction 1.
		if (animDone)
		{
			for (int k = 0; k < 30; k++)
			{
				aktuelnaPozicijaXPredmeta[k] = PREDMET_KOORDINATA_X[k];
				aktuelnaPozicijaYPredmeta[k] = PREDMET_KOORDINATA_Y[k];
				aktuelnaPozicijaXPoen[k] = POEN_KOORDINATA_X[k];
				aktuelnaPozicijaYPoen[k] = POEN_KOORDINATA_Y[k];
			}

			for (int k = 0; k < 3; k++)
			{
				//srca
				aktuelnaPozicijaXSrca[k] = SRCE_KOORDINATA_X[k];
				aktuelnaPozicijaYSrca[k] = SRCE_KOORDINATA_Y[k];
				aktuelnaPozicijaXPoenSrce[k] = POEN_SRCE_KOORDINATA_X[k];
				aktuelnaPozicijaYPoenSrce[k] = POEN_SRCE_KOORDINATA_Y[k];
			}

			for (int k = 0; k < 3; k++)
			{
				//sidra
				aktuelnaPozicijaXSidra[k] = SIDRO_KOORDINATA_X[k];
				aktuelnaPozicijaYSidra[k] = SIDRO_KOORDINATA_Y[k];
				aktuelnaPozicijaXPoenSidro[k] = POEN_SIDRO_KOORDINATA_X[k];
				aktuelnaPozicijaYPoenSidro[k] = POEN_SIDRO_KOORDINATA_Y[k];
			}
			//porta
			aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
			aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
			//pozadina
			tempX = pozadinaCentarXOsa;
			tempY = pozadinaCentarYOsa;
		}

		// Transforms are written only after the snap above, so the last frame uses the exact base
		// values. Moving these writes above the snap would show the interpolated values instead.
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		pozadina.transform.localPosition = new Vector3(tempX, tempY, 0);

		for (int k = 0; k < 30; k++)
		{
			//predmeti
			predmeti[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[k], aktuelnaPozicijaYPredmeta[k], 0);
			predmeti[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[k], aktuelnaPozicijaYPredmeta[k], 0);
			predmetiCeli[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			//poen
			prikazPoena[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[k], aktuelnaPozicijaYPoen[k], 0);
			prikazPoena[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			//prikaz poen skrivena lokacija
			prikazPoenaSkrivenaLokacija[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[k] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[k] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			// Hidden-location labels follow the main label positions with the same offsets as in
			// zoom-in. They keep the hidden factor rather than shrinking with this zoom.
			prikazPoenaSkrivenaLokacija[k].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);


			krugZaVaranje[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[k], aktuelnaPozicijaYPredmeta[k], 0);
			krugZaVaranje[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		//srca
		for (int k = 0; k < 3; k++)
		{
			srce[k].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[k], aktuelnaPozicijaYSrca[k], 0);
			srce[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			srceCelo[k].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[k], aktuelnaPozicijaYSrca[k], 0);
			srceCelo[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSrce[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[k], aktuelnaPozicijaYPoenSrce[k], 0);
			prikazPoenaSrce[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSrce[k].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[k], aktuelnaPozicijaYSrca[k], 0);
			krugZaVaranjeSrce[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		//sidra
		for (int k = 0; k < 3; k++)
		{
			sidro[k].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[k], aktuelnaPozicijaYSidra[k], 0);
			sidro[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			sidroCelo[k].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[k], aktuelnaPozicijaYSidra[k], 0);
			sidroCelo[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSidro[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[k], aktuelnaPozicijaYPoenSidro[k], 0);
			prikazPoenaSidro[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSidro[k].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[k], aktuelnaPozicijaYSidra[k], 0);
			krugZaVaranjeSidro[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		//porta
		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		//zvezdice shining efekat
		for (int k = 0; k < 30; k++)
		{
			zvezdiceZaPortDoSkrivenePozadine[k].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[k], trenutnaPozicijaYZvezdiceSkrivenePozadine[k], 0);
			// Star sizes shrink with the factor times their own entry, the reverse of zoom-in.
			zvezdiceZaPortDoSkrivenePozadine[k].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[k], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[k], 1);
		}

		for (int k = 0; k < 10; k++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[k].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[k], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[k], 0);
			// The ten separate stars use ppScaleZvezdiceSkrivenePozadine in the same way.
			ppZvezdiceZaPortDoSkrivenePozadine[k].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[k], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[k], 1);
		}



		return animDone;
	}

	/// <summary>
	/// Zooms the hidden location instead of the main scene. It drives its own factor
	/// vrednostZumiranjaSkrivenaLokacija from 1 to 2 over the shared 0.5 s timer and moves only
	/// elements 30 to 39, so the element arrays must hold at least 40 entries. Hearts, anchors, the
	/// portal and the stars are left untouched.
	/// </summary>
	public bool AnimirajUvecavanjeElemenataSkrivenaLokacija()
	{
		bool animDone = false;

		// This uses the same timer as the main-scene zooms, so it must be reset before this
		// animation starts.
		timeOfAnimationZoomIn += Time.deltaTime;
		if (timeOfAnimationZoomIn > 0.5f)
		{
			timeOfAnimationZoomIn = 0.5f;
			animDone = true;
		}

		// The ramp is the same 1 to 2 as the main zoom but is kept in a separate field, so
		// vrednostZumiranja keeps its value. For example, a timer of 0.4 gives 1.8.
		vrednostZumiranjaSkrivenaLokacija = 1.0f + 1.0f * (timeOfAnimationZoomIn / 0.5f);
		if (vrednostZumiranjaSkrivenaLokacija > 2.0f)
			vrednostZumiranjaSkrivenaLokacija = 2.0f;

		// Indices 30 to 39 are the hidden location's objects, and the main-scene loops stop at 29.
		for (int k = 30; k < 40; k++)
		{
			//predmeti
			aktuelnaPozicijaXPredmeta[k] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_X[k];
			aktuelnaPozicijaYPredmeta[k] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_Y[k];
			//poen
			aktuelnaPozicijaXPoen[k] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_X[k];
			aktuelnaPozicijaYPoen[k] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_Y[k];
		}


		// Only the hidden background's scale is set, and its position stays where it is.
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

		//predmeti
		for (int k = 30; k < 40; k++)
		{
			// Scaling is applied first and the camera x offset is added afterwards, so the zoom
			// spreads objects around the hidden location's own origin. For example, base x 50 at
			// factor 2 becomes 100 plus the offset, not (50 plus the offset) times 2.
			predmeti[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[k] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[k], 0);
			predmeti[k].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			predmetiCeli[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[k] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[k], 0);
			predmetiCeli[k].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			krugZaVaranje[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[k] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[k], 0);
			krugZaVaranje[k].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			//poen
			prikazPoena[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[k], aktuelnaPozicijaYPoen[k], 0);
			// The main labels for these indices get unshifted positions and the main factor
			// vrednostZumiranja, not the hidden one.
			prikazPoena[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			//prikaz poen skrivena lokacija
			prikazPoenaSkrivenaLokacija[k].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[k] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[k] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			// The hidden-location labels get the shifted position and the hidden factor, so these
			// are the labels that grow with this zoom.
			prikazPoenaSkrivenaLokacija[k].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		// Returns true on the call where the timer passes 0.5 s, and false on every earlier call.
		return animDone;
	}
}
