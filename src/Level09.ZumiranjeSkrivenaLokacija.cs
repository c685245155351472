/*
 * Pans and zooms two views: a main background and a hidden background placed at
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU along X. One method eases the hidden view from double
 * scale back to normal over half a second. A second method pans the main view and everything on it
 * by the pointer's per-frame drag. A third pans the hidden view and items 30 to 39 in the same
 * way. All three share the pointer fields and the current-position arrays, update those arrays
 * first and then copy them into transforms. While hintUToku is set, dragging is ignored and the
 * view is pushed at 1000 units per second until the hinted object is within fixed limits.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour {

	/// <summary>
	/// Advances the timer by the frame time and returns true on the frame where half a second is
	/// reached, so callers keep calling it each frame until it reports completion. The timer only
	/// grows here, so it must start near zero for the full animation to play.
	/// </summary>
	public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija()
	{
		bool kraj = false;
		timeOfAnimationZoomIn = timeOfAnimationZoomIn + Time.deltaTime;
		// Clamping at 0.5 keeps the fraction timeOfAnimationZoomIn/0.5 at or below 1, so no
		// interpolation below overshoots its base value, and the same frame reports the end.
		if (timeOfAnimationZoomIn > 0.5f)
		{
			timeOfAnimationZoomIn = 0.5f;
			kraj = true;
		}
		
		// Scale falls linearly from 2 at time 0 to 1 at time 0.5. For example, time 0.2 gives 2 -
		// 0.4 = 1.6, and the check below stops it from dropping under 1.
		vrednostZumiranjaSkrivenaLokacija = 2.0f - 1.0f*(timeOfAnimationZoomIn/0.5f);
		if (vrednostZumiranjaSkrivenaLokacija < 1.0f)
		{
				vrednostZumiranjaSkrivenaLokacija = 1.0f;
		}
		
		// Only indices 30 to 39 belong to the hidden view. Each value moves from the enlarged
		// coordinate to the base one by the same fraction. For example, enlarged X 100, base X 40
		// and fraction 0.5 give 100 + (40 - 100) * 0.5 = 70.
		for (int i = 30; i < 40; ++i)
		{
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);					
			aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
		}
		
		// The hidden background center is interpolated into locals only, so the stored center
		// fields keep their base values throughout the animation.
		float skrivenaPozadinaCentarXOsaKojiSeMenja = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan)*(timeOfAnimationZoomIn/0.5f);
		float skrivenaPozadinaCentarYOsaKojiSeMenja = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan)*(timeOfAnimationZoomIn/0.5f);
		
		//pak odredjujes centar stvarno i azurirsi centar
		
		if (kraj)
		{
			// On the last frame the positions are set exactly to the base coordinates, so no
			// rounding left by the interpolation carries into later panning.
			for (int i = 30; i < 40; ++i)
			{
				aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
				aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
				aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
				aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
			}
			skrivenaPozadinaCentarXOsaKojiSeMenja = skrivenaPozadinaCentarXOsa;
			skrivenaPozadinaCentarYOsaKojiSeMenja = skrivenaPozadinaCentarYOsa;
		}
		
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
		// Hidden-view objects are placed at their logical X plus the camera offset. This keeps
		// their logical coordinates centered on zero, which the clamps and hint limits in the
		// panning method rely on.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsaKojiSeMenja + Level09.POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsaKojiSeMenja, 0.0f);
		
		for (int i = 30; i < 40; ++i)
		{
			//sakriveni predmeti
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i]+ Level09.POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
			
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i]+ Level09.POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
			
			//poeni za skrivene predmete
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0.0f);
			// This label is scaled by vrednostZumiranja, not by the hidden-view scale, and its
			// position gets no X offset, unlike the other objects in this loop.
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
			
			//poeni za predmete krugovi - na skrivenoj poziciji!!!
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + Level09.POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
			
			//sakriveni predmeti krugovi za varanje
			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i]+ Level09.POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
		}
		
		return kraj;
	}

	/// <summary>
	/// Each frame this turns the pointer movement into a world-space delta. The delta is replaced
	/// by a hint-driven one while a hint runs and clamped so the background center stays in range.
	/// The same delta is then added to every tracked object on the main view before the transforms
	/// are written.
	/// </summary>
	public void PomeriElementeZbogZumiranja()
	{
		// On press, old and current positions are set equal, so the first frame of a drag gives
		// zero delta instead of a jump from wherever the pointer last was.
		if (Input.GetMouseButtonDown(0))
		{
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		if (Input.GetMouseButtonUp(0))
		{
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		// While the button is held, last frame's position becomes the old one before the new one
		// is read, so the delta is exactly the movement since the previous frame.
		if (Input.GetMouseButton(0))
		{
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;		
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;		
		}
		else
		{
			// With no button held, old equals current, so the delta is zero.
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;	
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		//sprecavam osciliranje na mobilima
		if (mousePosY > -384.0f)
		{
			// Only pointer positions above Y -384 produce movement.
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		else
		{
			// Below Y -384, old is reset to current, so the delta is zero whatever the drag. For
			// example, a pointer at Y -400 moves nothing.
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;		

			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		
	    //pomerajupozadine
		float viewableObjectsOffsetXInBackground = 1.7777778f;
		if (hintUToku)
		{
			// Hint mode discards the pointer delta, so the player cannot drag while a hint runs.
			deltaMousePosX = 0.0f;
			deltaMousePosY = 0.0f;
			
			// The X limit is the background half-width minus 150. For example, if VISINA_EKRANA is
			// 768, this gives 1.7777778 * 384 - 150 ≈ 532.7.
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = viewableObjectsOffsetXInBackground * VISINA_EKRANA / 2.0f - 150.0f;
			// Index 100 selects the port object instead of an item. The Y limit is 426 when the
			// target is above zero and 234 otherwise.
			if (redniBrojPredmetaNaKojiPokazujeHint != 100)
			{
				if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426.0f;
				}
				else
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234.0f;
				}		
			}
			else
			{
				if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426.0f;
				}
				else
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234.0f;
				}		
			}
	
			float aktuelnoRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
			float aktuelnoRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
			if (redniBrojPredmetaNaKojiPokazujeHint != 100)
			{
				// The distance is measured from zero, the screen center in these coordinates, with
				// the delta already added. The delta is zero at this point in hint mode.
				aktuelnoRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
				aktuelnoRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
			}
			else
			{
				aktuelnoRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
				aktuelnoRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
			}
	
			
					
			//malo se menja brzina kako pozadina ide
			
			 // dodatak prvo za x os
	        if (aktuelnoRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
	        {
				// When the target lies past the limit, the view moves toward it at 1000 units per
				// second. A positive target X gives a negative delta, shifting everything left. At
				// 60 frames per second, that is about 16.7 units per frame.
				if (redniBrojPredmetaNaKojiPokazujeHint != 100)
				{
					if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0.0f)
					{
						deltaMousePosX = -1000.0f*Time.deltaTime;
					}
					else
					{
						deltaMousePosX = 1000.0f*Time.deltaTime;
					}
				}
				else
				{
					if (aktuelnaPozicijaXPortaDoSkrivenePozadine > 0.0f)
					{
						deltaMousePosX = -1000.0f*Time.deltaTime;
					}
					else
					{
						deltaMousePosX = 1000.0f*Time.deltaTime;
					}
				}
	        }
	 
	        // a zatim i za y os
	        if ( aktuelnoRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa )
	        {
				if (redniBrojPredmetaNaKojiPokazujeHint != 100)
				{	
					if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0.0f)
					{
						deltaMousePosY = -1000.0f*Time.deltaTime;
					}
					else
					{
						deltaMousePosY = 1000.0f*Time.deltaTime;
					}		
				}
				else
				{
					if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0.0f)
					{
						deltaMousePosY = -1000.0f*Time.deltaTime;
					}
					else
					{
						deltaMousePosY = 1000.0f*Time.deltaTime;
					}											
				}
			}
		}
		
		    
		// The background center is clamped to ±1.7777778 * VISINA_EKRANA / 2 in X. For example,
		// with a limit of 682.7, center 670 and delta 20, the delta becomes 12.7, so the center
		// stops exactly at the edge.
		if ( pozadinaCentarXOsa + deltaMousePosX > viewableObjectsOffsetXInBackground * VISINA_EKRANA/2.0f)
		{
			deltaMousePosX = viewableObjectsOffsetXInBackground * VISINA_EKRANA/2.0f - pozadinaCentarXOsa;	
		}
		if ( pozadinaCentarXOsa + deltaMousePosX < -viewableObjectsOffsetXInBackground * VISINA_EKRANA/2.0f)
		{
			deltaMousePosX = -viewableObjectsOffsetXInBackground * VISINA_EKRANA/2.0f - pozadinaCentarXOsa;	
		}
		
		// Y is clamped so the center stays within ±576.
		if (pozadinaCentarYOsa + deltaMousePosY > 576.0f)
		{
			deltaMousePosY = 576.0f - pozadinaCentarYOsa;	
		}
		if (pozadinaCentarYOsa + deltaMousePosY < -576.0f)
		{
			deltaMousePosY = -576.0f - pozadinaCentarYOsa;
		}


		
		// The clamped delta is applied to the center and, unchanged, to every object below, so
		// they all keep their positions relative to the background.
		pozadinaCentarXOsa = pozadinaCentarXOsa + deltaMousePosX;
		pozadinaCentarYOsa = pozadinaCentarYOsa + deltaMousePosY;
		
		//port konacan
		aktuelnaPozicijaXPortaDoSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY;
		
		//da se pomere i zvezdice na porta
		for (int i = 0; i < 30; ++i)
		{
			// The 30 port stars and the 10 extra stars travel with the port.
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + deltaMousePosX;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + deltaMousePosY;
		}
		
		for (int i = 0; i < 10; ++i)
		{
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] + deltaMousePosX;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] + deltaMousePosY;
		}

		//da se pomere vidljivi predmeti i njihovi poeni koji se skupljaju u skrivenoj poziciji
		for (int i = 0; i < 30; ++i)
		{
			// Only items 0 to 29 move here. Items 30 to 39 follow the hidden view and are moved by
			// PomeriElementeZbogZumiranjaSkrivenaLokacija.
			aktuelnaPozicijaXPredmeta[i] = aktuelnaPozicijaXPredmeta[i] + deltaMousePosX;
			aktuelnaPozicijaYPredmeta[i] = aktuelnaPozicijaYPredmeta[i] + deltaMousePosY;
			
			aktuelnaPozicijaXPoen[i] = aktuelnaPozicijaXPoen[i] + deltaMousePosX;
			aktuelnaPozicijaYPoen[i] = aktuelnaPozicijaYPoen[i] + deltaMousePosY;
		}
		
		//da se pomeri srca
		for (int i = 0; i < 3; ++i)
		{
			aktuelnaPozicijaXSrca[i] = aktuelnaPozicijaXSrca[i] + deltaMousePosX;
			aktuelnaPozicijaYSrca[i] = aktuelnaPozicijaYSrca[i] + deltaMousePosY;
			
			aktuelnaPozicijaXPoenSrce[i] = aktuelnaPozicijaXPoenSrce[i] + deltaMousePosX;
			aktuelnaPozicijaYPoenSrce[i] = aktuelnaPozicijaYPoenSrce[i] + deltaMousePosY;
		}
		
		//da se pomeri sidra
		for (int i = 0; i < 3; ++i)
		{
			aktuelnaPozicijaXSidra[i] = aktuelnaPozicijaXSidra[i] + deltaMousePosX;
			aktuelnaPozicijaYSidra[i] = aktuelnaPozicijaYSidra[i] + deltaMousePosY;
			
			aktuelnaPozicijaXPoenSidro[i] = aktuelnaPozicijaXPoenSidro[i] + deltaMousePosX;
			aktuelnaPozicijaYPoenSidro[i] = aktuelnaPozicijaYPoenSidro[i] + deltaMousePosY;
		}
		
		//ova tri koda su istovremena
		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1.0f);
		
		for (int i = 0; i < 30; ++i)
		{
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.0f);
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.0f);
			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.0f);
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0.0f);
			
			// The hidden-location labels of items 0 to 29 also follow the main pan, with the
			// camera offset and the Y subtraction applied.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + Level09.POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
		}
		
		for (int i = 0; i < 3; ++i)
		{
			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.0f);
			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.0f);
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.0f);
			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0.0f);
		}
		
		for (int i = 0; i < 3; ++i)
		{
			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.0f);
			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.0f);
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.0f);
			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0.0f);
		}

		//port konacan
		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0.0f);
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0.0f);
		
		// da se pomere i zvezdice na porta
		for (int i = 0; i < 30; ++i)
		{
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
			// Each star's scale is vrednostZumiranja times that star's own factor, so stars of
			// different sizes keep their ratio.
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],1.0f);
		}
		
		for (int i = 0; i < 10; ++i)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],1.0f);
		}
	}
	
	/// <summary>
	/// Uses the same drag scheme as the main-view method, but it clamps the hidden background
	/// center within ±512 in X and ±384 in Y. It moves only items 30 to 39 and adds the camera X
	/// offset to their transforms.
	/// </summary>
	public void PomeriElementeZbogZumiranjaSkrivenaLokacija()
	{
		if (Input.GetMouseButtonDown(0))
		{
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		if (Input.GetMouseButtonUp(0))
		{
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		if (Input.GetMouseButton(0))
		{
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;		
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;		
		}
		else
		{
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;	
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		//sprecavam osciliranje na tabletima
		if (Mathf.Abs(mousePosX) <= 512.0f && Mathf.Abs(mousePosY) <= 384.0f)
		{
			// Movement counts only while the pointer is inside |X| ≤ 512 and |Y| ≤ 384. Outside
			// that box, the branch below sets old to current, so the delta is zero.
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		else
		{
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
				
		if (hintUToku)
		{	
			deltaMousePosX = 0.0f;
			deltaMousePosY = 0.0f;
			
			// The X limit here is fixed at 362 rather than derived from VISINA_EKRANA.
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 362.0f;
			//odredi koje mesto odlaziti ka x osi
			if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
			{
				// Both branches set 234, so the Y limit is the same whichever side the target is
				// on.
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234.0f;
			}
			else
			{
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234.0f;
			}			
	
			// The hinted item's index is used directly in the items arrays.
			float aktuelnoRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
			float aktuelnoRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
			
			//malo se menja brzina kako pozadina ide
			
			 // dodatak prvo za x os
	        if (aktuelnoRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa )
	        {
				// The push direction follows the target's sign, at 1000 units per second, as in
				// the main-view method.
				if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0.0f)
				{
					deltaMousePosX = -1000.0f*Time.deltaTime;
				}
				else
				{
					deltaMousePosX = 1000.0f*Time.deltaTime;
				}				
	        }
	 
	        // a zatim i za y os
	        if ( aktuelnoRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa )
	        {
				if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0.0f)
				{
					deltaMousePosY = -1000.0f*Time.deltaTime;
				}
				else
				{
					deltaMousePosY = 1000.0f*Time.deltaTime;
				}				
			}
		}
		
		// For example, a center of 500 with a delta of 30 would reach 530, so the delta is cut to
		// 12 and the center stops at 512.
		if ( skrivenaPozadinaCentarXOsa + deltaMousePosX > 512.0f)
		{
			deltaMousePosX = 512.0f - skrivenaPozadinaCentarXOsa;	
		}
		if ( skrivenaPozadinaCentarXOsa + deltaMousePosX < -512.0f)
		{
			deltaMousePosX = -512.0f - skrivenaPozadinaCentarXOsa;	
		}
		
		if (skrivenaPozadinaCentarYOsa + deltaMousePosY > 384.0f)
		{
			deltaMousePosY = 384.0f - skrivenaPozadinaCentarYOsa;	
		}
		if (skrivenaPozadinaCentarYOsa + deltaMousePosY < -384.0f)
		{
			deltaMousePosY = -384.0f - skrivenaPozadinaCentarYOsa;
		}
			
		// The stored center changes only by the clamped delta, so it never leaves ±512 in X or
		// ±384 in Y once inside.
		skrivenaPozadinaCentarXOsa = skrivenaPozadinaCentarXOsa + deltaMousePosX;
		skrivenaPozadinaCentarYOsa = skrivenaPozadinaCentarYOsa + deltaMousePosY;

		//da se pomere slike predmeta i njihovi poeni koji se skupljaju u skrivenoj poziciji
		for (int i = 30; i < 40; ++i)
		{
			// The same delta moves items 30 to 39 and their labels, keeping them fixed relative to
			// the hidden background.
			aktuelnaPozicijaXPredmeta[i] = aktuelnaPozicijaXPredmeta[i] + deltaMousePosX;
			aktuelnaPozicijaYPredmeta[i] = aktuelnaPozicijaYPredmeta[i] + deltaMousePosY;
			
			aktuelnaPozicijaXPoen[i] = aktuelnaPozicijaXPoen[i] + deltaMousePosX;
			aktuelnaPozicijaYPoen[i] = aktuelnaPozicijaYPoen[i] + deltaMousePosY;
		}

		//da se pomerim i skrivena pozadina
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + Level09.POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1.0f);
		
		for (int i = 30; i < 40; ++i)
		{
			//sakriveni predmeti
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i]+ Level09.POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i]+ Level09.POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);
			
			//sakriveni predmeti krugovi za varanje
			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i]+ Level09.POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);
			// This label gets no camera offset, unlike the other objects in this loop, and its
			// scale is not touched during panning.
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0.0f);
			
			//poeni za predmete krugovi - na skrivenoj poziciji!!!
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + Level09.POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
		}	
	}
}
