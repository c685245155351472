/*
 * Moves the level's scene once per frame in two views. One is the main background with its items,
 * hearts, anchors, stars and portal. The other is a hidden location holding items 30 to 39, drawn
 * shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. Dragging with the left mouse button gives a
 * per-frame delta from the previous and current pointer world positions, and while a hint runs
 * that delta is replaced by an automatic pan toward the hinted object. Each pan method clamps the
 * delta to fixed bounds for the background center, adds it to every tracked position, then writes
 * those positions into transforms. A separate animation shrinks the hidden location from double
 * size back to normal over half a second and reports when it has finished.
 */
using System; //zbog Math.Abs
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour
{
	//ANIMACIJE
    public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija()
    {
        // Meant to be called once per frame until it returns true. Elapsed time builds up in
        // timeOfAnimationZoomIn, which nothing here resets, so it must be zeroed before a new
        // zoom-out starts.
        bool kraj = false;

        float vrednostXPozadineSkrivenaLokacija = 0f;
        float vrednostYPozadineSkrivenaLokacija = 0f;
		
		timeOfAnimationZoomIn += UnityEngine.Time.deltaTime; //Time.deltaTime sadrzi broj sekundi proteklih od prethodnog framea
		// Clamping to 0.5 keeps the progress fraction timeOfAnimationZoomIn / .5f at most 1, so
		// the interpolations below cannot go past the normal coordinates.
		if (timeOfAnimationZoomIn > .5f)
		{
			timeOfAnimationZoomIn = .5f;
			kraj = true;
		}
		
		// Scale falls linearly from 2 to 1. For example, after 0.2 s the fraction is 0.4 and the
		// scale is 2 - 0.4 = 1.6.
		vrednostZumiranjaSkrivenaLokacija = 2f - 1f * (timeOfAnimationZoomIn / .5f); //trajanje animacije je .5
		if (vrednostZumiranjaSkrivenaLokacija < 1f)
		{
			vrednostZumiranjaSkrivenaLokacija = 1f;
		}
		
		//aktuelna
		for (int i = 30; i < 40; i++)
		{
			// Each position moves from its enlarged coordinate toward its normal one by the same
			// fraction. With enlarged X 300, normal X 150 and fraction 0.4, X becomes 300 + (150 -
			// 300) * 0.4 = 240.
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / .5f);
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / .5f);
			
			aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / .5f);
			aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / .5f);
		}
		
		// The hidden background center follows the same interpolation between its enlarged and
		// normal center, but only into locals; the stored center fields are not changed here.
		vrednostXPozadineSkrivenaLokacija = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / .5f);		
		vrednostYPozadineSkrivenaLokacija = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / .5f);
		
		// On the final frame every position is set exactly to its normal coordinate rather than
		// relying on the interpolation to land on it.
		if (kraj)
		{
			for (int i = 30; i < 40; i++)
			{
				aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
				aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
			
				aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
				aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
			}
			
			vrednostXPozadineSkrivenaLokacija = skrivenaPozadinaCentarXOsa;		
			vrednostYPozadineSkrivenaLokacija = skrivenaPozadinaCentarYOsa;
		}
		
		
		// Stored coordinates are relative to the hidden location, so the camera offset for that
		// location is added in X only when writing transforms.
		skrivenaPozadina.transform.localScale = new UnityEngine.Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		skrivenaPozadina.transform.localPosition = new UnityEngine.Vector3(vrednostXPozadineSkrivenaLokacija + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, vrednostYPozadineSkrivenaLokacija, 0f);
		
		
		for (int i = 30; i < 40; i++)
		{
			predmeti[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
			predmeti[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			
			predmetiCeli[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
			predmetiCeli[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			
			prikazPoena[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
			prikazPoena[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			
			// The hidden-location point labels are also shifted down by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, unlike the plain point labels above.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			
			krugZaVaranje[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
			krugZaVaranje[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
		
        // true tells the caller the zoom-out is complete and all elements sit at their normal
        // coordinates.
        return kraj;
    }
	
	
	
	
	
	
	/// <summary>
	/// Pans the main background and everything placed on it by one frame's delta. The delta comes
	/// from a left-button drag or, while a hint is running, from an automatic pan toward the hinted
	/// object. Reads and overwrites the shared mouse fields, so it should run once per frame.
	/// </summary>
	public void PomeriElementeZbogZumiranja()
	{
		// On press and release, old and current pointer positions are made equal, so the frame
		// where the button changes state produces no jump.
		if (UnityEngine.Input.GetMouseButtonDown(0))
		{
			//uzimanje vrednosti koordinata misa
			UnityEngine.Vector3 mousePos = UnityEngine.Camera.main.ScreenToWorldPoint(UnityEngine.Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		if (UnityEngine.Input.GetMouseButtonUp(0))
		{
			//uzimanje vrednosti koordinata misa
			UnityEngine.Vector3 mousePos = UnityEngine.Camera.main.ScreenToWorldPoint(UnityEngine.Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		// While the button is held, the previous frame's position becomes old before the new one
		// is read, so the delta is the movement since the last frame.
		if (UnityEngine.Input.GetMouseButton(0))
		{
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			
			//uzimanje vrednosti koordinata misa
			UnityEngine.Vector3 mousePos = UnityEngine.Camera.main.ScreenToWorldPoint(UnityEngine.Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;
		}
		else
		{
			//uzimanje vrednosti koordinata misa
			UnityEngine.Vector3 mousePos = UnityEngine.Camera.main.ScreenToWorldPoint(UnityEngine.Input.mousePosition);
			// With the button up, old equals current, which makes the delta zero.
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		
		//sigurnosni check da se pomeranje pozadine ne desi ako se pritisak odabrao na dugmice dole u donjoj akcionoj traci
		if (mousePosY > -384f)
		{
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		else
		{
			// Below that line, old is set to current so the delta is zero and pressing a
			// bottom-bar button does not drag the scene.
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		
		// Aspect ratio used to derive the horizontal half-width of the view from VISINA_EKRANA.
		float razmeraSe = 16f/9f;
		
		
		
		// During a hint any drag is discarded, and the delta is rebuilt from the hinted object's
		// position so the scene pans by itself.
		if (hintUToku)
		{
			//pomeranje svaki put za 1000
			deltaMousePosX = 0f;
			deltaMousePosY = 0f;
			
			// The horizontal limit is half the 16:9 view width minus a 150 margin.
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = razmeraSe * VISINA_EKRANA/2f - 150f;
			
			// When the index is 100, the portal's position is tested instead of an item's. The
			// vertical limit is 426 when the target is above center and 234 when it is below.
			if (redniBrojPredmetaNaKojiPokazujeHint != 100)
			{
				if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f)
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426f;
				}
				else
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
				}
			}
			else
			{
				if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0f)
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426f;
				}
				else
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
				}
			}
			
			{
				float fixit;
				float fixit2;
				// Both deltas were zeroed above, so these are simply the absolute distances of the
				// target from the center.
				if (redniBrojPredmetaNaKojiPokazujeHint != 100)
				{
					fixit = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
					fixit2 = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
				}
				else
				{
					fixit = System.Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
					fixit2 = System.Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
				}
				
				// If the target lies beyond the limit, a target on the positive side pans
				// everything by -1000 units per second. Otherwise the pan is
				// MAX_POMERAJ_JURENJA_HINTA per second, both scaled by frame time.
				if (fixit > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
				{
					if (redniBrojPredmetaNaKojiPokazujeHint != 100)
					{
						if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f)
						{
							deltaMousePosX = -1000f * UnityEngine.Time.deltaTime;
						}
						else
						{
							deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * UnityEngine.Time.deltaTime;
						}
					}
					else
					{
						if (aktuelnaPozicijaXPortaDoSkrivenePozadine > 0f)
						{
							deltaMousePosX = -1000f * UnityEngine.Time.deltaTime;
						}
						else
						{
							deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * UnityEngine.Time.deltaTime;
						}
					}
				}
				
				// The same rule on the Y axis; the two axes are checked independently, so a target
				// can be chased on both at once.
				if (fixit2 > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
				{
					if (redniBrojPredmetaNaKojiPokazujeHint != 100)
					{
						if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f)
						{
							deltaMousePosY = -1000f * UnityEngine.Time.deltaTime;
						}
						else
						{
							deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * UnityEngine.Time.deltaTime;
						}
					}
					else
					{
						if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0f)
						{
							deltaMousePosY = -1000f * UnityEngine.Time.deltaTime;
						}
						else
						{
							deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * UnityEngine.Time.deltaTime;
						}
					}
				}
			}
		}
		
		// The delta is trimmed so the background center lands exactly on the bound instead of
		// passing it. With the upper Y bound 576, center 570 and delta 10, the delta becomes 6 and
		// the center ends at 576.
		if (pozadinaCentarXOsa + deltaMousePosX > (razmeraSe * VISINA_EKRANA/2f))
		{
			deltaMousePosX = (razmeraSe * VISINA_EKRANA/2f) - pozadinaCentarXOsa;
		}
		
		if (pozadinaCentarXOsa + deltaMousePosX < ((-razmeraSe) * VISINA_EKRANA/2f))
		{
			deltaMousePosX = ((-razmeraSe) * VISINA_EKRANA/2f) - pozadinaCentarXOsa;
		}
		
		if (pozadinaCentarYOsa + deltaMousePosY > 576f)
		{
			deltaMousePosY = 576f - pozadinaCentarYOsa;
		}
		
		if (pozadinaCentarYOsa + deltaMousePosY < (-576f))
		{
			deltaMousePosY = -576f - pozadinaCentarYOsa;
		}
		
		//Pozadina - delta pomeraj
		pozadinaCentarXOsa += deltaMousePosX;
		pozadinaCentarYOsa += deltaMousePosY;
		
		// Every tracked position gets the same delta, so the portal, stars, items, hearts and
		// anchors keep their place relative to the background.
		aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
		aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;
		
		for (int i = 0; i < 30; i++)
		{
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
		}
		
		for (int i = 0; i < 10; i++)
		{	
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
		}
		
		//Predmeti - delta pomeraj
		for (int i = 0; i < 30; i++)
		{
			// Only items 0 to 29 are moved here; items 30 to 39 are moved by the hidden-location
			// methods.
			aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
			aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
			
			aktuelnaPozicijaXPoen[i] += deltaMousePosX;
			aktuelnaPozicijaYPoen[i] += deltaMousePosY;
		}
		
		//Srca - delta pomeraj
		for (int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSrca[i] += deltaMousePosX;
			aktuelnaPozicijaYSrca[i] += deltaMousePosY;
			
			aktuelnaPozicijaXPoenSrce[i] += deltaMousePosX;
			aktuelnaPozicijaYPoenSrce[i] += deltaMousePosY;
		}
		
		//Sidra - delta pomeraj
		for (int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSidra[i] += deltaMousePosX;
			aktuelnaPozicijaYSidra[i] += deltaMousePosY;
			
			aktuelnaPozicijaXPoenSidro[i] += deltaMousePosX;
			aktuelnaPozicijaYPoenSidro[i] += deltaMousePosY;
		}
		
		// Transforms are written only after all positions are updated. The background sits at z 1
		// while the other elements use z 0.
		pozadina.transform.localPosition = new UnityEngine.Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1f);
		
		//Predmeti - delta pomeraj
		for (int i = 0; i < 30; i++)
		{
			predmeti[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
			
			predmetiCeli[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
			
			krugZaVaranje[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
			
			prikazPoena[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
			
			// The hidden-location labels for items 0 to 29 also follow, with the same camera
			// offset and downward shift used elsewhere.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
		}
		
		//Srca - delta pomeraj
		for (int i = 0; i < 3; i++)
		{
			srce[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
			
			srceCelo[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
			
			krugZaVaranjeSrce[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
			
			prikazPoenaSrce[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0f);
		}
		
		//Sidra - delta pomeraj
		for (int i = 0; i < 3; i++)
		{
			sidro[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
			
			sidroCelo[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
			
			krugZaVaranjeSidro[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
			
			prikazPoenaSidro[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0f);
		}
		
		portDoSkrivenePozadine.transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
		
		
		//zvezdice
		for (int i = 0; i < 30; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new UnityEngine.Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
			// Star scale is the current zoom value times each star's own scale factor.
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1f);
		}
		for (int i = 0; i < 10; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new UnityEngine.Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
		}
	}

	/// <summary>
	/// Hidden-location counterpart of the main pan. It moves only the hidden background and items
	/// 30 to 39, uses fixed bounds of 512 by 384, and adds POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU
	/// to X when writing transforms.
	/// </summary>
	public void PomeriElementeZbogZumiranjaSkrivenaLokacija()
	{
		// Same press, hold and release handling as the main pan, so only a button held across
		// frames gives a nonzero delta.
		if (UnityEngine.Input.GetMouseButtonDown(0))
		{
			//uzimanje vrednosti koordinata misa
			UnityEngine.Vector3 mousePos = UnityEngine.Camera.main.ScreenToWorldPoint(UnityEngine.Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		if (UnityEngine.Input.GetMouseButtonUp(0))
		{
			//uzimanje vrednosti koordinata misa
			UnityEngine.Vector3 mousePos = UnityEngine.Camera.main.ScreenToWorldPoint(UnityEngine.Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		if (UnityEngine.Input.GetMouseButton(0))
		{
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			
			//uzimanje vrednosti koordinata misa
			UnityEngine.Vector3 mousePos = UnityEngine.Camera.main.ScreenToWorldPoint(UnityEngine.Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;
		}
		else
		{
			//uzimanje vrednosti koordinata misa
			UnityEngine.Vector3 mousePos = UnityEngine.Camera.main.ScreenToWorldPoint(UnityEngine.Input.mousePosition);
			mousePosX = mousePos.x;
			mousePosY = mousePos.y;
			
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}
		
		//vrednosti za pustanje posle zumiranja
		if (UnityEngine.Mathf.Abs(mousePosX) <= 1024/2 && UnityEngine.Mathf.Abs(mousePosY) <= 768/2)
		{
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		else
		{
			// A drag only counts while the pointer is within 512 horizontally and 384 vertically
			// of the center. Outside that area the delta is forced to zero.
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		
		
		if (hintUToku)
		{
			//pomeranje svaki put za 1000
			deltaMousePosX = 0f;
			deltaMousePosY = 0f;
			
			// Here the hint always targets an item, with a horizontal limit of 362 and a vertical
			// limit of 234 on both sides of center.
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 362f;
			
			if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f)
			{
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
			}
			else
			{
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
			}
			
			{
				float fixit = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
				float fixit2 = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
				
				// Same chase rule as the main pan: -1000 per second for a target on the positive
				// side, MAX_POMERAJ_JURENJA_HINTA per second otherwise.
				if (fixit > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
				{
					if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f)
					{
						deltaMousePosX = -1000f * UnityEngine.Time.deltaTime;
					}
					else
					{
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * UnityEngine.Time.deltaTime;
					}
				}
				
				if (fixit2 > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
				{
					if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f)
					{
						deltaMousePosY = -1000f * UnityEngine.Time.deltaTime;
					}
					else
					{
						deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * UnityEngine.Time.deltaTime;
					}
				}
			}
		}
		
		// Integer division gives bounds of ±512 horizontally and ±384 vertically, and the delta is
		// trimmed so the hidden center stops on them. For example, center -500 with delta -20
		// becomes delta -12.
		if (skrivenaPozadinaCentarXOsa + deltaMousePosX > (1024/2))
		{
			deltaMousePosX = (1024/2) - skrivenaPozadinaCentarXOsa;
		}
		
		if (skrivenaPozadinaCentarXOsa + deltaMousePosX < (-1024/2))
		{
			deltaMousePosX = (-1024/2) - skrivenaPozadinaCentarXOsa;
		}
		
		if (skrivenaPozadinaCentarYOsa + deltaMousePosY > 768/2)
		{
			deltaMousePosY = (768/2) - skrivenaPozadinaCentarYOsa;
		}
		
		if (skrivenaPozadinaCentarYOsa + deltaMousePosY < (-768/2))
		{
			deltaMousePosY = (-768/2) - skrivenaPozadinaCentarYOsa;
		}
		
		//Skrivena pozadina - delta pomeraj
		skrivenaPozadinaCentarXOsa += deltaMousePosX;
		skrivenaPozadinaCentarYOsa += deltaMousePosY;
		
		//Predmeti - delta pomeraj
		for (int i = 30; i < 40; i++)
		{
			// Item and label positions follow the hidden background by the same delta, so they
			// stay attached to it.
			aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
			aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
			
			aktuelnaPozicijaXPoen[i] += deltaMousePosX;
			aktuelnaPozicijaYPoen[i] += deltaMousePosY;
		}
		
		// The hidden center is stored without the camera offset, which is added here, matching how
		// the zoom animation writes it.
		skrivenaPozadina.transform.localPosition = new UnityEngine.Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1f);
		
		//Predmeti - delta pomeraj
		for (int i = 30; i < 40; i++)
		{			
			predmeti[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
			
			predmetiCeli[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
			
			krugZaVaranje[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
			
			prikazPoena[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
			
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
		}
	}
}
