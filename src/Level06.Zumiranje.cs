/*
 * Runs three zoom animations of half a second each. Each call advances the animation by one step,
 * so the caller calls it every frame until it returns true. All three share the timer
 * timeOfAnimationZoomIn: each adds Time.deltaTime to it and caps it at 0.5, so the timer has to be
 * back at zero before an animation starts, and only one animation can be in progress at a time.
 * Every call first computes a zoom factor and the current coordinates into the
 * aktuelnaPozicija/trenutnaPozicija arrays, then copies them into localPosition and localScale of
 * the scene objects. The first two methods move the main scene: items 0–29, three hearts, three
 * anchors, the port and its stars. The third moves items 30–39 of the hidden location.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class Level06: MonoBehaviour
{
	/// <summary>
	/// Zooms the main scene from factor 1 up to 2. It returns true once the shared timer has gone
	/// past 0.5 seconds, and it keeps returning true on later calls while the timer stays capped.
	/// </summary>
	public bool AnimirajUvecavanjeElemenata()
	{		
		bool krajAnimacije = false;

		// If the timer was not reset, it is still at 0.5 here, so the first call jumps straight to
		// factor 2 and returns true. When Time.timeScale is 0, Time.deltaTime is 0, so the timer
		// never moves and the animation never ends.
		timeOfAnimationZoomIn += Time.deltaTime;
		// The test is strict. If the frame times add up to exactly 0.5, that frame draws factor 2
		// but returns false, and true comes on the next call.
		if(timeOfAnimationZoomIn > 0.5f )
		{
			timeOfAnimationZoomIn = 0.5f;
			krajAnimacije = true;
		}
			
		// The timer is mapped linearly onto a factor from 1 to 2. For example, after three frames
		// of 0.1 s the timer is 0.3, so the factor is 1 + 0.3 / 0.5 = 1.6.
		vrednostZumiranja = 1.0f + 1.0f * ((timeOfAnimationZoomIn) / 0.5f);
		// The timer is already capped at 0.5, so this only holds the factor at 2 in case of float
		// rounding.
		if(vrednostZumiranja > 2.0f)
		{
			vrednostZumiranja = 2.0f;
		}
		//izracunaj nove pozicije za sve predmete
		for(int i = 0 ; i < 30 ; i ++)
		{
			// Each position is the base coordinate times the factor, which scales it away from the
			// parent's origin. An item based at (10, 5) sits at (16, 8) when the factor is 1.6, so
			// gaps between objects grow at the same rate as the objects themselves.
			aktuelnaPozicijaXPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoen[i] = vrednostZumiranja * POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = vrednostZumiranja * POEN_KOORDINATA_Y[i];
		}
		for(int i = 0 ; i < 3 ; i++)
		{
			aktuelnaPozicijaXSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_Y[i];
		}
		for(int i = 0 ; i < 3 ; i++)
		{
			aktuelnaPozicijaXSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_Y[i];
		}
		// The port is a single object, so it uses plain fields rather than arrays.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

		for(int i = 0 ; i < 30 ; i++)
		{
			// There are 30 stars around the port and a separate set of 10 (the pp arrays). Both
			// are scaled the same way as the items.
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
		}
		for(int i = 0 ; i < 10 ; i++)
		{
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
		}
		//azuriraj nove pozicije za sve predmete - pozadina
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		// In this method the background is only scaled; its localPosition is not set here.
		for(int i = 0 ; i < 30 ; i ++)
		{
			// The item, its full version and its krugZaVaranje circle all take the same
			// coordinates and scale, so the three stay on top of each other while zooming.
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);


			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			// The hidden-location copy of the points display is moved right by
			// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Its scale uses
			// vrednostZumiranjaSkrivenaLokacija, so this zoom moves it but does not change its
			// size.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
		}
		for(int i = 0 ; i < 3 ; i ++)
		{
			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0);
			krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		}
		for(int i = 0 ; i < 3 ; i ++)
		{
			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0);
			krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		}

		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

		for(int i=0;i<30;i++)
		{
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
			// Each star keeps its own base scale, multiplied by the zoom. A star with base 0.4 is
			// drawn at 0.8 when the factor is 2.
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(scaleZvezdiceSkrivenePozadine[i]*vrednostZumiranja, scaleZvezdiceSkrivenePozadine[i]*vrednostZumiranja,1);
		}
		for(int i=0;i<10;i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(ppScaleZvezdiceSkrivenePozadine[i]*vrednostZumiranja, ppScaleZvezdiceSkrivenePozadine[i]*vrednostZumiranja,1);
		}

		// True only on the call where the timer went past 0.5, or on a later call that finds it
		// still capped.
		return krajAnimacije;
	}

	/// <summary>
	/// Zooms the main scene back from factor 2 to 1 over the same half second. Positions here do
	/// not come from vrednostZumiranja: they are interpolated from the stored *_UVECAN coordinates
	/// to the normal ones. The background centre is moved as well.
	/// </summary>
	public bool AnimirajUmanjenjeDoNormaleElemenata()
	{
		// Both values are always overwritten before use. Zero is only an initial value.
		float pozicijaXCentarPozadine = 0;
		float pozicijaYCentarPozadine = 0;

		bool krajAnimacije = false;

		// This uses the same timer as the zoom-in, so it has to be reset to zero between the two
		// animations. If it is not, this animation ends on its first call.
		timeOfAnimationZoomIn += Time.deltaTime;
		if(timeOfAnimationZoomIn > 0.5f )
		{
			timeOfAnimationZoomIn = 0.5f;
			krajAnimacije = true;
			
		}
		// The factor falls linearly. At a timer of 0.25 it is 2 − 0.5 = 1.5, and from 0.5 on it is
		// exactly 1.
		vrednostZumiranja = 2.0f - 1.0f * ((timeOfAnimationZoomIn) / 0.5f);
		if(vrednostZumiranja < 1.0f)
			vrednostZumiranja = 1.0f;
		// t = timeOfAnimationZoomIn / 0.5 runs from 0 to 1. Each coordinate is UVECAN + (normal −
		// UVECAN) · t. An item with UVECAN X 20 and normal X 10 is at 15 when t is 0.5.
		for(int i = 0 ; i < 30 ; i ++)
		{
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i]-PREDMET_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i]-PREDMET_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i]-POEN_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i]-POEN_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
		}
		// Hearts and their points displays are interpolated the same way as the items.
		for(int i = 0 ; i < 3 ; i++)
		{
			aktuelnaPozicijaXSrca[i] = SRCE_UVECAN_KOORDINATA_X[i] + (SRCE_KOORDINATA_X[i]-SRCE_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYSrca[i] = SRCE_UVECAN_KOORDINATA_Y[i] + (SRCE_KOORDINATA_Y[i]-SRCE_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_X[i] + (POEN_SRCE_KOORDINATA_X[i]-POEN_SRCE_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_Y[i] + (POEN_SRCE_KOORDINATA_Y[i]-POEN_SRCE_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
		}
		// Anchors and their points displays follow the same interpolation.
		for(int i = 0 ; i < 3 ; i++)
		{
			aktuelnaPozicijaXSidra[i] = SIDRO_UVECAN_KOORDINATA_X[i] + (SIDRO_KOORDINATA_X[i]-SIDRO_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYSidra[i] = SIDRO_UVECAN_KOORDINATA_Y[i] + (SIDRO_KOORDINATA_Y[i]-SIDRO_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_X[i] + (POEN_SIDRO_KOORDINATA_X[i] - POEN_SIDRO_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i] + (POEN_SIDRO_KOORDINATA_Y[i] - POEN_SIDRO_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
		}

		// The port goes from its enlarged coordinates back to its normal ones.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X + ( PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X) * (timeOfAnimationZoomIn/0.5f);
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y + ( PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y) * (timeOfAnimationZoomIn/0.5f);

		// Stars are interpolated like the other objects. The end-of-animation block below does not
		// set them, so their final place is the interpolation at t = 1.
		for(int i = 0 ; i < 30 ; i++)
		{
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 
				(ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn/0.5f);
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 
				(ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn/0.5f);
		}
		for(int i = 0 ; i < 10 ; i++)
		{
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 
				(PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn/0.5f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 
				(PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn/0.5f);
		}

		// The background centre is interpolated from its enlarged centre to its normal centre.
		// This is the only place in the file where the background's position is set.
		pozicijaXCentarPozadine = pozadinaCentarXOsaUvecan + (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn/0.5f);
		pozicijaYCentarPozadine = pozadinaCentarYOsaUvecan + (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn/0.5f);

		// On the last step, positions are set to the normal coordinates directly. With floats,
		// UVECAN + (normal − UVECAN) · 1 can differ from the normal value by a rounding step, and
		// this leaves none.
		if(krajAnimacije)
		{
			for(int i = 0 ; i < 30 ; i ++)
			{
				aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
				aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
				aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
				aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
			}
			for(int i = 0 ; i < 3 ; i++)
			{
				aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
				aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
				aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
				aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
			}
			for(int i = 0 ; i < 3 ; i++)
			{
				aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
				aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
				aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
				aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
			}
			aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
			aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

			pozicijaXCentarPozadine = pozadinaCentarXOsa;
			pozicijaYCentarPozadine = pozadinaCentarYOsa;

		}
		//azuriraj nove pozicije za sve predmete - pozadina
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		pozadina.transform.localPosition = new Vector3(pozicijaXCentarPozadine, pozicijaYCentarPozadine, 0);
		// These writes match the zoom-in method, in a different order. Each object is set
		// independently, so the order does not change the result.
		for(int i = 0 ; i < 30 ; i ++)
		{
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);


			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			// The hidden-location points display follows the interpolated main positions, with the
			// same offsets and hidden-location scale as in the zoom-in.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		}
		for(int i = 0 ; i < 3 ; i ++)
		{
			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0);
			krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		}
		for(int i = 0 ; i < 3 ; i ++)
		{
			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0);
			krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		}

		// The port and its krugZaVaranje circle share coordinates and scale, so they stay aligned.
		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

		// Star sizes again come from each star's base scale times the current factor.
		for(int i=0;i<30;i++)
		{
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(scaleZvezdiceSkrivenePozadine[i]*vrednostZumiranja, scaleZvezdiceSkrivenePozadine[i]*vrednostZumiranja,1);
		}
		for(int i=0;i<10;i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(ppScaleZvezdiceSkrivenePozadine[i]*vrednostZumiranja, ppScaleZvezdiceSkrivenePozadine[i]*vrednostZumiranja,1);
		}

		// True once the timer has passed 0.5. By then everything it snaps is at its normal
		// coordinates and the factor is 1.
		return krajAnimacije;
	}

	/// <summary>
	/// Zooms the hidden location from factor 1 to 2. It uses vrednostZumiranjaSkrivenaLokacija, so
	/// it does not change the main scene's factor, but it still advances the same shared timer.
	/// </summary>
	public bool AnimirajUvecavanjeElemenataSkrivenaLokacija()
	{		
		bool krajAnimacije = false;
		timeOfAnimationZoomIn += Time.deltaTime;
		if(timeOfAnimationZoomIn > 0.5f )
		{
			timeOfAnimationZoomIn = 0.5f;
			krajAnimacije = true;
		}
			
		// The factor runs from 1 to 2 as in the main zoom-in. At a timer of 0.1 it is 1.2.
		vrednostZumiranjaSkrivenaLokacija = 1.0f + 1.0f * ((timeOfAnimationZoomIn) / 0.5f);
		if(vrednostZumiranjaSkrivenaLokacija > 2.0f)
		{
			vrednostZumiranjaSkrivenaLokacija = 2.0f;
		}

		// Only items 30–39 belong to the hidden location, so every array indexed here needs at
		// least 40 entries.
		for(int i = 30 ; i < 40 ; i ++)
		{
			// The base coordinates are scaled by the hidden-location factor only, without the
			// camera offset. The offset is added when the transforms are set below.
			aktuelnaPozicijaXPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_Y[i];
		}

		// The hidden background is scaled but not moved, the same way the main background is
		// treated in the zoom-in.
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		for(int i = 30 ; i < 40 ; i ++)
		{
			// Items, their full versions and their circles are moved right by
			// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. An item whose scaled X is 3 lands at 3 plus
			// that offset.
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPredmeta[i],0);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);

			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPredmeta[i],0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPredmeta[i],0);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);

			// The main points display takes the scaled position with no X offset, and it is scaled
			// by vrednostZumiranja, the main scene's factor, not the hidden-location one.
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			// The hidden-location points display gets the same X and Y offsets as in the other two
			// methods, and it is scaled by the hidden-location factor.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);

			
		}		
					
		// As in the other methods, true is returned only after the shared timer has gone past 0.5.
		return krajAnimacije;
	}

}
