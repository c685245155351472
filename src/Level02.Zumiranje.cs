/*
 * Runs three frame-by-frame zoom animations on the level's elements, each meant to be called once
 * per frame until it returns true. The first two move the main scene between zoom factor 1 and 2.
 * Zooming in multiplies base coordinates by the factor. Zooming out interpolates from separate
 * zoomed coordinates back to the base ones. The third zooms only the hidden background and
 * elements 30 to 39, using its own factor. All three share timeOfAnimationZoomIn, which they only
 * increase and cap at 0.5 seconds, so it must be zero before a run starts. Each method first
 * writes positions into the aktuelnaPozicija/trenutnaPozicija arrays, then copies them into the
 * objects' local transforms.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level02 : MonoBehaviour {
	
	/// <summary>
	/// Zooms the main scene in over 0.5 seconds. It returns true on the call where the timer
	/// reaches 0.5 and on every later call, which keeps re-applying factor 2. Positions are base
	/// coordinates times the factor, so each element moves away from the local origin (0,0) in
	/// proportion to its distance from it, while also growing in size.
	/// </summary>
	public bool AnimirajUvecavanjeElemenata()
	{
		bool zavrsetakAnimacije = false;
		
		// Adding Time.deltaTime makes the duration independent of frame rate. A long frame that
		// overshoots 0.5 is clamped, so the last call lands exactly on the final state instead of
		// past it.
		timeOfAnimationZoomIn += Time.deltaTime;
		if(timeOfAnimationZoomIn > 0.5f)
		{
			timeOfAnimationZoomIn = 0.5f;
			zavrsetakAnimacije = true;
		}
		
		// The factor rises linearly from 1 to 2. For example, after 0.2 s have accumulated it is 1
		// + 0.2 / 0.5 = 1.4, so an item with base X 100 is placed at X 140.
		vrednostZumiranja = 1.0f + 1.0f * (timeOfAnimationZoomIn / 0.5f);
		if(vrednostZumiranja > 2.0f)
		{
			vrednostZumiranja = 2.0f;
		}
		
		
		
		// Only indices 0 to 29 are handled here; indices 30 to 39 are left to
		// AnimirajUvecavanjeElemenataSkrivenaLokacija, which scales them with a separate factor.
		for(int i = 0; i < 30; i++)
		{
			aktuelnaPozicijaXPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoen[i] = vrednostZumiranja * POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = vrednostZumiranja * POEN_KOORDINATA_Y[i];
		}
		
		for(int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_Y[i];
		}
		
		for(int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_Y[i];
		}
		
		// The port is a single object, so it uses scalar coordinates and is scaled the same way as
		// the items.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		// Star positions scale like everything else. Their size is scaled further down, where each
		// star's own factor is also applied.
		for(int i = 0 ; i < 30; i++)
		{
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
		}
		
		for(int i = 0 ; i < 10; i++	)
		{
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
		}
		
		
		
		
		// Only the background's scale changes during the zoom-in; its position is left as it was.
		// The zoom-out, by contrast, also moves it.
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

		// predmeti, predmetiCeli and krugZaVaranje all take the same item position and factor, so
		// they stay stacked on each other as they grow.
		for(int i = 0; i < 30; i++)
		{
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.0f);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.0f);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0.0f);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			// Placed from the same point coordinates, but shifted by
			// +POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on X and
			// −KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE on Y. It is scaled by
			// vrednostZumiranjaSkrivenaLokacija, not vrednostZumiranja, so this zoom moves it but
			// does not resize it.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

		}

		// Hearts and anchors have three slots each and follow exactly the same pattern as the
		// items: object, whole version, ring and point label.
		for(int i = 0; i < 3; i++)
		{
			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.0f);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.0f);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.0f);
			krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0.0f);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}
		
		
		for(int i = 0; i < 3; i++)
		{
			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.0f);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.0f);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.0f);
			krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0.0f);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0.0f);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0.0f);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new  Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		
		for(int i = 0 ; i < 30; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
			// Star size is the zoom factor times that star's own base scale. For example, a star
			// with base scale 0.6 at factor 1.5 is drawn at 0.9.
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1.0f);
		}
		
		for(int i = 0 ; i < 10; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
		}
		// Callers stop calling once this is true. The timer stays at 0.5, so calling again only
		// re-applies the final state.
		return zavrsetakAnimacije;
	}
	
	
	/// <summary>
	/// Zooms the main scene back from factor 2 to 1 over the same 0.5 seconds. Positions are not
	/// divided back down. Each one is interpolated from its *_UVECAN_ coordinate to its base
	/// coordinate, so the zoomed layout used here comes from separate data and need not equal base
	/// × 2.
	/// </summary>
	public bool AnimirajUmanjenjeDoNormaleElemenata()
	{
		bool zavrsetakAnimacije = false;
		// Both start at zero but are always overwritten, first by the interpolation and then
		// possibly by the final snap, before the background is placed.
		float pozadinaCentarX = 0.0f;
		float pozadinaCentarY = 0.0f;


	
		timeOfAnimationZoomIn += Time.deltaTime;
		if(timeOfAnimationZoomIn > 0.5f)
		{
			timeOfAnimationZoomIn = 0.5f;
			zavrsetakAnimacije = true;
		}
		
		// The factor falls linearly from 2 to 1. For example, at 0.125 s it is 2 − 0.125 / 0.5 =
		// 1.75.
		vrednostZumiranja = 2.0f - 1.0f * (timeOfAnimationZoomIn / 0.5f);
		if(vrednostZumiranja < 1.0f)
		{
			vrednostZumiranja = 1.0f;
		}
		
		for(int i = 0; i < 30; i++)
		{
			// This is linear interpolation with fraction t / 0.5: fraction 0 gives the zoomed
			// coordinate and fraction 1 gives the base one. For example, zoomed X 300 and base X
			// 100 at fraction 0.5 give 300 + (100 − 300) · 0.5 = 200.
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn/ 0.5f);
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn/ 0.5f);
			
			aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn/ 0.5f);
			aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn/ 0.5f);
		}
		
		for(int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSrca[i] = SRCE_UVECAN_KOORDINATA_X[i] + (SRCE_KOORDINATA_X[i] - SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn/ 0.5f);
			aktuelnaPozicijaYSrca[i] = SRCE_UVECAN_KOORDINATA_Y[i] + (SRCE_KOORDINATA_Y[i] - SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn/ 0.5f);
			
			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_X[i] + (POEN_SRCE_KOORDINATA_X[i] - POEN_SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn/ 0.5f);
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_Y[i] + (POEN_SRCE_KOORDINATA_Y[i] - POEN_SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn/ 0.5f);
		}
		
		for(int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSidra[i] = SIDRO_UVECAN_KOORDINATA_X[i] + (SIDRO_KOORDINATA_X[i] - SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn/ 0.5f);
			aktuelnaPozicijaYSidra[i] = SIDRO_UVECAN_KOORDINATA_Y[i] + (SIDRO_KOORDINATA_Y[i] - SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn/ 0.5f);
			
			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_X[i] + (POEN_SIDRO_KOORDINATA_X[i] - POEN_SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn/ 0.5f);
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i] + (POEN_SIDRO_KOORDINATA_Y[i] - POEN_SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn/ 0.5f);
		}
		
		// The port follows the same interpolation between its zoomed and base coordinates as the
		// items do.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X) * (timeOfAnimationZoomIn/ 0.5f);
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y) * (timeOfAnimationZoomIn/ 0.5f);
		
		// Both star groups interpolate between their zoomed and base coordinates with the same
		// fraction, so they stay in step with the port.
		for(int i  = 0; i < 30; i++)
		{
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
		}
		
		for(int i = 0 ; i < 10; i++)
		{
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
		}
		
		// The background centre moves from pozadinaCentar*OsaUvecan to pozadinaCentar*Osa with the
		// same fraction, so the scene pans back while it shrinks.
		pozadinaCentarX = pozadinaCentarXOsaUvecan + (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn/ 0.5f);
		pozadinaCentarY = pozadinaCentarYOsaUvecan + (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn/ 0.5f);
		
		
		// On the finishing call, positions are set directly to the base coordinates, so the end
		// state matches the data with no interpolation rounding left over. The two star groups are
		// not included and keep their values computed at fraction 1.
		if(zavrsetakAnimacije)
		{
			for(int i = 0; i < 30; i++)
			{
				aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
				aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
				
				aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
				aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
			}
			
			for(int i = 0; i < 3; i++)
			{
				aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
				aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
				
				aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
				aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
			}
			
			for(int i = 0; i < 3; i++)
			{
				aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
				aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
				
				aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
				aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
			}
			
			aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
			aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

			pozadinaCentarX = pozadinaCentarXOsa;
			pozadinaCentarY = pozadinaCentarYOsa;
		}
		
			
		// Unlike the zoom-in, the background here gets both its scale and its position.
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		pozadina.transform.localPosition = new Vector3(pozadinaCentarX, pozadinaCentarY, 0.0f);

		// The same objects are updated as in the zoom-in, only in a different order within the
		// loop, so each ends up with the same kind of position and scale.
		for(int i = 0; i < 30; i++)
		{
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.0f);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0.0f);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			// This uses the same hidden-location shift and factor as in the zoom-in, so these
			// labels are moved back with the points but keep their current size.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE , 0.0f);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
			
			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.0f);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		for(int i = 0; i < 3; i++)
		{
			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.0f);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.0f);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0.0f);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.0f);
			krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}
		
		
		for(int i = 0; i < 3; i++)
		{
			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.0f);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.0f);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0.0f);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.0f);
			krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		// Port and its ring share one position, as the items and their rings do.
		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0.0f);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0.0f);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new  Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

		
		for(int i = 0 ; i < 30; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
			// Star size again multiplies the shrinking factor by each star's own base scale, so it
			// returns to that base scale at factor 1.
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1.0f);
		}
		
		for(int i = 0 ; i < 10; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
		}
		
		// This is true from the call on which the timer reaches 0.5. By then the base positions
		// have already been applied.
		return zavrsetakAnimacije;
	}
	
	/// <summary>
	/// Zooms only the hidden location: its background and elements 30 to 39, with
	/// vrednostZumiranjaSkrivenaLokacija rising from 1 to 2 over 0.5 seconds. It shares
	/// timeOfAnimationZoomIn with the main zooms, so running it in the same frame as one of them
	/// would advance the timer twice.
	/// </summary>
	public bool AnimirajUvecavanjeElemenataSkrivenaLokacija()
	{
		bool zavrsetakAnimacije = false;
		
		timeOfAnimationZoomIn += Time.deltaTime;
		if(timeOfAnimationZoomIn > 0.5f)
		{
			timeOfAnimationZoomIn = 0.5f;
			zavrsetakAnimacije = true;
		}
		
		// The factor follows the same linear rise as the main zoom-in. For example, 0.25 s gives
		// 1.5.
		vrednostZumiranjaSkrivenaLokacija = 1.0f + 1.0f * (timeOfAnimationZoomIn / 0.5f);
		if(vrednostZumiranjaSkrivenaLokacija > 2.0f)
		{
			vrednostZumiranjaSkrivenaLokacija = 2.0f;
		}

		
		
		// The item and point arrays must hold at least 40 entries. The stored positions are scaled
		// about the origin without any camera shift; the shift is added only when objects are
		// placed, so these arrays keep hidden-location coordinates.
		for(int i = 30; i < 40; i++)
		{
			aktuelnaPozicijaXPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_Y[i];
		}
		
		// Only the hidden background is scaled. Its position, like the main background's during
		// the zoom-in, is not touched.
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		
		for(int i = 30; i < 40; i++)
		{
			// Items, their whole versions and rings are shifted along X by
			// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and scaled by the hidden-location factor.
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
			
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
			
			// prikazPoena for these items takes the unshifted point position and the main factor
			// vrednostZumiranja. Only its position follows this zoom; its size stays at whatever
			// the main zoom last set.
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0.0f);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			// This label gets the same X and Y shift as in the main zooms, but here its size
			// follows the hidden-location factor.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE , 0.0f);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}
		// Once this returns true, the hidden location stays at factor 2 until something else
		// changes vrednostZumiranjaSkrivenaLokacija.
		return zavrsetakAnimacije;
	}
}
