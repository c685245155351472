/*
 * Drives three per-frame routines for a level's main scene and its hidden location, all working on
 * shared position arrays, the background centres and the mouse fields mousePosX/oldMousePosX and
 * deltaMousePosX/deltaMousePosY. The first routine animates the hidden location's objects (indices
 * 30–39) and its background from their enlarged coordinates back to normal over 0.5 seconds, and
 * returns true on the call that finishes. The other two pan either the main scene or the hidden
 * scene by the frame's mouse drag, clamped so the background centre stays within fixed bounds.
 * While a hint is running, the drag is ignored and the scene is instead panned automatically
 * toward the hinted object.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level19 : MonoBehaviour {
	
	// ------------------------------------------------------------------
	// za skrivenu lokaciju/pozadinu
	public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija() 
	{
		bool animacijaZavrsena = false;
		float skrivenaPozadinaXOsa =0f;
		float skrivenaPozadinaYOsa = 0f;
		
		// The timer only grows here, so it must start at zero for a full animation; if it already
		// holds 0.5, the first call finishes at once.
		timeOfAnimationZoomIn = timeOfAnimationZoomIn + Time.deltaTime;
		// Clamping to 0.5 keeps the interpolation factor timeOfAnimationZoomIn/0.5 at no more than
		// 1, so nothing overshoots its normal coordinates.
		if(timeOfAnimationZoomIn>0.5f) 
		{
			timeOfAnimationZoomIn=0.5f;
			animacijaZavrsena = true;
		}
		
		// The scale falls linearly from 2 to 1; for example, at 0.25 s it is 2 - 0.25/0.5 = 1.5,
		// and at 0.5 s it is exactly 1.
		vrednostZumiranjaSkrivenaLokacija = 2f - (1f)*(timeOfAnimationZoomIn/0.5f);
		if(vrednostZumiranjaSkrivenaLokacija<1f)
		{
			vrednostZumiranjaSkrivenaLokacija = 1f;
		}
		
		// Only slots 30–39 belong to the hidden location; each object and its score label move
		// from the enlarged coordinate to the normal one, so at 0.25 s they sit halfway.
		for(int i = 30; i<40; i++)
		{
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
			
			aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i])*(timeOfAnimationZoomIn/0.5f);
		}
		// The background centre follows the same interpolation as the objects, so the objects keep
		// their place relative to it during the zoom.
		skrivenaPozadinaXOsa = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan)*(timeOfAnimationZoomIn/0.5f);
		skrivenaPozadinaYOsa = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan)*(timeOfAnimationZoomIn/0.5f);
		
		
		// On the final call, positions are set exactly to the normal coordinates, so no
		// floating-point remainder from the interpolation is left behind.
		if(animacijaZavrsena)
		{
			for(int i = 30; i<40; i++)
			{
				aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
				aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
				
				aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
				aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
			}
			
			skrivenaPozadinaXOsa = skrivenaPozadinaCentarXOsa;
			skrivenaPozadinaYOsa = skrivenaPozadinaCentarYOsa;
		}
		
		// The hidden background is shifted in X only by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		// its stored centre stays in the same unshifted space as the object coordinates.
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,skrivenaPozadinaYOsa,0f);
		for(int i = 30; i<40; i++)
		{
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPredmeta[i],0f);
			predmeti[i].transform.localScale =  new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
	
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPredmeta[i],0f);
			predmetiCeli[i].transform.localScale =  new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
	
			
			// prikazPoena takes the raw score coordinates with no camera offset, and its scale
			// comes from vrednostZumiranja instead of the hidden-location zoom value.
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i],aktuelnaPozicijaYPoen[i],0f);
			prikazPoena[i].transform.localScale =  new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
			
			
			// This label gets the camera X offset and is also lowered by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f);
			prikazPoenaSkrivenaLokacija[i].transform.localScale =  new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
	
			//hint
			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPredmeta[i],0f);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
		}
		// Callers can keep calling every frame until this returns true; after that, further calls
		// just reapply the final state.
		return animacijaZavrsena;
	}
	
	
	// pomeranje predmeta
	public void PomeriElementeZbogZumiranja()
	{
		// On press, old and current positions are made equal, so the first frame of a drag yields
		// a zero delta instead of a jump from a stale position.
		if(Input.GetMouseButtonDown(0))
		{
			Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			
			mousePosX = mousePosition.x;
			mousePosY = mousePosition.y;
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;	
		}
		// Release also resyncs both positions, so the next drag starts from zero movement.
		if(Input.GetMouseButtonUp(0))
		{
			Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			
			mousePosX = mousePosition.x;
			mousePosY = mousePosition.y;
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;	
		}
		
		// While the button is held, the previous frame's position becomes the old one before the
		// new one is read, so the delta is this frame's movement in world units.
		if(Input.GetMouseButton(0))
		{
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
				
			Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			
			mousePosX = mousePosition.x;
			mousePosY = mousePosition.y;
			
			
		}
		else
		{
			// With the button up, old equals current, which forces the delta to zero and stops any
			// panning.
			Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = mousePosition.x;
			mousePosY = mousePosition.y;
			
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;	
		}
		
		// Dragging counts only while the pointer's world Y is above -384; below that, the
		// positions are resynced and the delta is zero.
		if(mousePosY >-384)
		{
			deltaMousePosX = (mousePosX - oldMousePosX);
			deltaMousePosY = (mousePosY - oldMousePosY);
		}
		else
		{
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;	
		
			deltaMousePosX = (mousePosX - oldMousePosX);
			deltaMousePosY = (mousePosY - oldMousePosY);
		}
		
		
		
		// Half the visible width is taken as ASPECT_RATIO*VISINA_EKRANA/2; for example, with
		// VISINA_EKRANA at 768 it is about 682.7.
		float ASPECT_RATIO=1.7777778f;
		
		// side dug hint
		if(hintUToku)
		{	
			// During a hint, user drag is discarded, and the deltas are only set if the target
			// lies outside the limits checked below.
			deltaMousePosX=0f;
		 	deltaMousePosY=0f;
			
			// The X limit keeps the target 150 units inside half the width; with VISINA_EKRANA at
			// 768 that is about 532.7.
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa=(ASPECT_RATIO*VISINA_EKRANA/2f-150f);
			// The value 100 selects the port to the hidden background as the hint target instead
			// of an entry of the object arrays.
			if(redniBrojPredmetaNaKojiPokazujeHint != 100)
			{
				// The allowed Y distance depends on whether the target is above (426) or below
				// (234) the centre.
				if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] >0)
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa=(426);
				}
				else
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa=(234);
				}
			}
			else
			{
				if(aktuelnaPozicijaYPortaDoSkrivenePozadine >0)
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa=(426);
				}
				else
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa=(234);
				}
			}
			
			float proveraXosa;
			float proveraYosa;
			if(redniBrojPredmetaNaKojiPokazujeHint != 100)
			{
				// The deltas are still zero here, so this is the target's current absolute
				// distance from the centre on each axis.
				proveraXosa = Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint]+deltaMousePosX);
				proveraYosa = Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint]+deltaMousePosY);
			}
			else
			{
				proveraXosa = Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine+deltaMousePosX);
				proveraYosa = Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine+deltaMousePosY);
			}
			
			// Beyond the X limit, the scene pans by MAX_POMERAJ_JURENJA_HINTA units per second
			// against the target's sign; a target at x = 600 moves left each frame until it is
			// within about 532.7.
			if(proveraXosa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
			{
				if(redniBrojPredmetaNaKojiPokazujeHint != 100)
				{
					if(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] >0)
					{
						deltaMousePosX = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
					else
					{
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
				}
				else
				{
					if(aktuelnaPozicijaXPortaDoSkrivenePozadine >0)
					{
						deltaMousePosX = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
					else
					{
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
				}
			}
			// The Y axis is handled the same way, independently, so a target can be chased
			// diagonally.
			if(proveraYosa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
			{
				if(redniBrojPredmetaNaKojiPokazujeHint != 100)
				{
					if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] >0)
					{
						deltaMousePosY = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
					else
					{
						deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
				}
				else
				{
					if(aktuelnaPozicijaYPortaDoSkrivenePozadine >0)
					{
						deltaMousePosY = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
					else
					{
						deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
				}
			}
		}
		// kraj - side dug hint
		
		// side dug - limit
		if(pozadinaCentarXOsa + deltaMousePosX > (ASPECT_RATIO*VISINA_EKRANA/2f))
		{	
			// The drag is trimmed so the background centre never passes plus or minus half the
			// width; for example, a centre at 680 with a delta of 10 and a half-width of 682.7
			// gets a delta of 2.7.
			deltaMousePosX = (ASPECT_RATIO*VISINA_EKRANA/2f) - pozadinaCentarXOsa;
		}
		
		if(pozadinaCentarXOsa + deltaMousePosX < -(ASPECT_RATIO*VISINA_EKRANA/2f))
		{	
			deltaMousePosX = -(ASPECT_RATIO*VISINA_EKRANA/2f)- pozadinaCentarXOsa;
		}
		
		// Vertically, the centre is kept within plus or minus VISINA_EKRANA/2, using the same
		// trimming.
		if(pozadinaCentarYOsa + deltaMousePosY > (VISINA_EKRANA/2f))
		{	
			deltaMousePosY = (VISINA_EKRANA/2f)-pozadinaCentarYOsa;
		}
		
		if(pozadinaCentarYOsa + deltaMousePosY < -(VISINA_EKRANA/2f))
		{	
			deltaMousePosY = -(VISINA_EKRANA/2f)-pozadinaCentarYOsa;
		}
		
		// kraj - side dug - limit
		
		
		pozadinaCentarXOsa+=deltaMousePosX;
			// After clamping, the one delta is added to every tracked position, so the background,
			// port, stars, objects, hearts and anchors stay fixed relative to each other.
			pozadinaCentarYOsa+=deltaMousePosY;
			
			aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
			aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;
			
			
		// These 30 stars belong to the port and are shifted in step with it.
		for(int i=0; i< 30; i++)
			{
				trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + deltaMousePosX;
				trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + deltaMousePosY;
			}
			
		// A second set of 10 port stars is kept in separate arrays and shifted the same way.
		for(int i=0; i< 10; i++)
		{
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] + deltaMousePosX;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] + deltaMousePosY;
		}
			
			
			// Only main-scene slots 0–29 pan here; the hidden-location slots 30–39 are left
			// untouched.
			for(int i=0; i< 30; i++)
			{
				aktuelnaPozicijaXPredmeta[i] = aktuelnaPozicijaXPredmeta[i] + deltaMousePosX;
				aktuelnaPozicijaYPredmeta[i] = aktuelnaPozicijaYPredmeta[i] + deltaMousePosY;
				
				aktuelnaPozicijaXPoen[i] = aktuelnaPozicijaXPoen[i] + deltaMousePosX;
				aktuelnaPozicijaYPoen[i] = aktuelnaPozicijaYPoen[i] + deltaMousePosY;
			}	
			
			
			// Hearts and their score labels have three slots each.
			for(int i=0; i<3;i++) 
			{
				aktuelnaPozicijaXSrca[i] = aktuelnaPozicijaXSrca[i] + deltaMousePosX;
				aktuelnaPozicijaYSrca[i] = aktuelnaPozicijaYSrca[i] + deltaMousePosY;

				aktuelnaPozicijaXPoenSrce[i] = aktuelnaPozicijaXPoenSrce[i] + deltaMousePosX;
				aktuelnaPozicijaYPoenSrce[i] = aktuelnaPozicijaYPoenSrce[i] + deltaMousePosY;
				 
			}
			// Anchors likewise have three slots, with their own score labels.
			for(int i=0; i<3;i++) 
			{
				aktuelnaPozicijaXSidra[i] = aktuelnaPozicijaXSidra[i] + deltaMousePosX;
				aktuelnaPozicijaYSidra[i] = aktuelnaPozicijaYSidra[i] + deltaMousePosY;

				aktuelnaPozicijaXPoenSidro[i] = aktuelnaPozicijaXPoenSidro[i] + deltaMousePosX;
				aktuelnaPozicijaYPoenSidro[i] = aktuelnaPozicijaYPoenSidro[i] + deltaMousePosY;
				 
			}
			
			// The main background is placed at z = 1, while all overlaid elements use z = 0.
			pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa,pozadinaCentarYOsa,1f);
			for(int i=0; i< 30; i++)
			{
				predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0f);
				predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0f);
				krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0f);
			
				prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i],aktuelnaPozicijaYPoen[i],0f);
				// The hidden-location label for main-scene slots also follows the pan, with the
				// hidden-background X offset and Y shift added.
				prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f);
			}
			for(int i=0; i< 3; i++)
			{
				srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0f);
				srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0f);
				krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0f);
				
				prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i],aktuelnaPozicijaYPoenSrce[i],0f);
			}
			
			for(int i=0; i< 3; i++)
			{
				sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0f);
				sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0f);
				krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0f);
				prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i],aktuelnaPozicijaYPoenSidro[i],0f);
			}
			
			portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine,aktuelnaPozicijaYPortaDoSkrivenePozadine,0f);
			krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine,aktuelnaPozicijaYPortaDoSkrivenePozadine,0f);
			
			for(int i=0; i< 30; i++)
			{
				zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i],trenutnaPozicijaYZvezdiceSkrivenePozadine[i],0f);
				// Star scale is the global zoom value times each star's own factor in
				// scaleZvezdiceSkrivenePozadine, so panning also refreshes the scale.
				zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],1f);
			}
			
			// za zvezdice za port do skrivene lokacije
			for(int i=0; i< 10; i++)
			{
				ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0f);
				// The second star set uses its own per-star factors in
				// ppScaleZvezdiceSkrivenePozadine.
				ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],1f);
			}
		}
		
		
		// skrivena pozadina
		public void PomeriElementeZbogZumiranjaSkrivenaLokacija()
		{
			// Press, release and hold handling matches the main-scene pan, giving a zero delta at
			// the start and end of a drag.
			if(Input.GetMouseButtonDown(0))
			{
				Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				
				mousePosX = mousePosition.x;
				mousePosY = mousePosition.y;
				
				oldMousePosX = mousePosX;
				oldMousePosY = mousePosY;	
			}
			
			if(Input.GetMouseButtonUp(0))
			{
				Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				
				mousePosX = mousePosition.x;
				mousePosY = mousePosition.y;
				
				oldMousePosX = mousePosX;
				oldMousePosY = mousePosY;	
			}
			
			if(Input.GetMouseButton(0))
			{
				oldMousePosX = mousePosX;
				oldMousePosY = mousePosY;
					
				Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				
				mousePosX = mousePosition.x;
				mousePosY = mousePosition.y;
				
				
			}
			else
			{
				Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				mousePosX = mousePosition.x;
				mousePosY = mousePosition.y;
				
				
				oldMousePosX = mousePosX;
				oldMousePosY = mousePosY;	
			}
			
			// Drag counts only while the pointer stays within plus or minus 512 by plus or minus
			// 384 in world units; outside that box, the delta is zero.
			if((Mathf.Abs(mousePosX) <= 512f) && (Mathf.Abs(mousePosY) <= 384f))
			{
				deltaMousePosX = (mousePosX - oldMousePosX);
				deltaMousePosY = (mousePosY - oldMousePosY);
			}
			else
			{
				oldMousePosX = mousePosX;
				oldMousePosY = mousePosY;	
			
				deltaMousePosX = (mousePosX - oldMousePosX);
				deltaMousePosY = (mousePosY - oldMousePosY);
			}
			// side dug hint
			if(hintUToku)
			{	
				// As in the main scene, a running hint replaces user drag with an automatic pan
				// toward the hinted object.
				deltaMousePosX=0f;
			 	deltaMousePosY=0f;
				
				// The hidden scene uses a fixed X limit of 362.
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa=(362);
				// Both branches give 234, so the Y limit is 234 whatever the target's sign.
				if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] >0)
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa=(234);
				}
				else
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa=(234);
				}
				
				// Here the hinted index always reads the object arrays; there is no port branch as
				// in the main-scene routine.
				float proveraXosa = Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint]+deltaMousePosX);
				float proveraYosa = Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint]+deltaMousePosY);
				
				// The chase speed and direction follow the same rule as in the main scene: a step
				// of MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime against the target's sign.
				if(proveraXosa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
				{
					if(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] >0)
					{
						deltaMousePosX = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
					else
					{
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
				}
				if(proveraYosa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
				{
					if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] >0)
					{
						deltaMousePosY = -MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
					else
					{
						deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA*Time.deltaTime;
					}
				}
			}
			// kraj - side dug hint
			
			// side dug - limit
			if(skrivenaPozadinaCentarXOsa + deltaMousePosX > (512f))
			{	
				// The hidden background centre is kept within plus or minus 512 on X and plus or
				// minus 384 on Y; a centre at 510 with a delta of 5 gets a delta of 2.
				deltaMousePosX = (512f) - skrivenaPozadinaCentarXOsa;
			}
			
			if(skrivenaPozadinaCentarXOsa + deltaMousePosX < -(512f))
			{	
				deltaMousePosX = -(512f)- skrivenaPozadinaCentarXOsa;
			}
			
			if(skrivenaPozadinaCentarYOsa + deltaMousePosY > (384f))
			{	
				deltaMousePosY = (384f)-skrivenaPozadinaCentarYOsa;
			}
			
			if(skrivenaPozadinaCentarYOsa + deltaMousePosY < -(384f))
			{	
				deltaMousePosY = -(384f)-skrivenaPozadinaCentarYOsa;
			}
			// kraj - side dug - limit
			
			
			
			skrivenaPozadinaCentarXOsa+=deltaMousePosX;
			// The clamped delta moves the hidden background centre and, below, only slots 30–39,
			// so the main scene does not move.
			skrivenaPozadinaCentarYOsa+=deltaMousePosY;
				
				
				
				for(int i=30; i< 40; i++)
				{
					aktuelnaPozicijaXPredmeta[i] = aktuelnaPozicijaXPredmeta[i] + deltaMousePosX;
					aktuelnaPozicijaYPredmeta[i] = aktuelnaPozicijaYPredmeta[i] + deltaMousePosY;
					
					aktuelnaPozicijaXPoen[i] = aktuelnaPozicijaXPoen[i] + deltaMousePosX;
					aktuelnaPozicijaYPoen[i] = aktuelnaPozicijaYPoen[i] + deltaMousePosY;
				}	
				
				
				// The hidden background sits at z = 1, with the camera X offset added only when
				// written to the transform.
				skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa,1f);
				for(int i=30; i< 40; i++)
				{
					predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPredmeta[i],0f);
					predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPredmeta[i],0f);
					krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPredmeta[i],0f);
				
					// As in the zoom routine, prikazPoena for hidden slots gets no camera offset,
					// while the hidden-location label below does.
					prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i],aktuelnaPozicijaYPoen[i],0f);
					
					prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f);
				}		
				
			}
		}
