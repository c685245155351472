/*
 * Handles the Level05 zoom-out of the hidden location and the per-frame panning of the main
 * background and of the hidden background. AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija is
 * called once per frame. It adds frame time to the shared timer timeOfAnimationZoomIn and returns
 * true on the frame the timer reaches half a second; nothing here sets that timer back to zero.
 * Each panning method turns pointer movement into a per-frame delta and clamps the delta so the
 * background centre stays in bounds. It then adds that delta to every tracked position array and
 * writes the arrays to the transforms. Items 0–29 belong to the main scene and items 30–39 to the
 * hidden location, which is drawn shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. While a hint
 * runs, dragging is ignored and the view scrolls by itself toward the hinted object.
 */
using UnityEngine;

public partial class Level05 : MonoBehaviour {

	//Definicija funkcije za zoomIn animaciju iz skrivene lokacije nazad u osnovnu pozadinu
	public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija()
	{


		// prekid becomes true only on the frame the timer is clamped, and it is returned so the
		// caller knows the zoom-out has finished.
		bool prekid=false;
		float xStaraSkrivenaCentarOsa=0f;
		float yStaraSkrivenaCentarOsa=0f;
		
		// The timer is a field, so progress carries over between frames, and each call advances it
		// by one frame's duration.
		timeOfAnimationZoomIn += Time.deltaTime;

		// Clamping to 0.5 keeps the fraction timeOfAnimationZoomIn / 0.5 at most 1, so none of the
		// interpolations below can overshoot their target.
		if(timeOfAnimationZoomIn>0.5f)
		{
			timeOfAnimationZoomIn = 0.5f;
			prekid=true;
		}

		// The scale falls linearly from 2 to 1 over half a second; for example, at 0.25 s it is 2
		// - 1 * (0.25 / 0.5) = 1.5.
		vrednostZumiranjaSkrivenaLokacija = 2f - (2f - 1) * (timeOfAnimationZoomIn / 0.5f);
		
		// This guard keeps the scale from ever going below normal size.
		if (vrednostZumiranjaSkrivenaLokacija < 1)
		{
			vrednostZumiranjaSkrivenaLokacija = 1;
		}

		//Vracanje pozicija predmeta i poena u skrivenoj lokaciji (predmeti od 30 do 40) na normalan prikaz
		for (int i = 30; i < 40; i++)
		{
			// Each hidden-location item and its point marker move linearly from the enlarged
			// coordinate to the normal one; for example, enlarged 200 and normal 100 give 150 at
			// 0.25 s.
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] +  (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
		}


		//Odredjujemo gde se nalazi centar skrivene lokacije tokom animacije, od uvecanog do normalnog prikaza:
		xStaraSkrivenaCentarOsa = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
		// The hidden background centre is interpolated with the same fraction, so it stays aligned
		// with the items laid over it.
		yStaraSkrivenaCentarOsa=skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
			
			
		// On the last frame the exact normal coordinates are copied in, because a + (b - a) * 1 in
		// floating point may not land exactly on b.
		if(prekid)
		{

			for (int i = 30; i < 40; i++)
			{


					aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];

					aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];

					aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];

					aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];

			}

			// The centre snaps to its normal value so the next panning step starts from the exact
			// stored centre.
			xStaraSkrivenaCentarOsa = skrivenaPozadinaCentarXOsa;
			yStaraSkrivenaCentarOsa = skrivenaPozadinaCentarYOsa;
		}


			// The stored arrays keep coordinates without the hidden-location offset; the offset is
			// added only when writing to transforms.
			skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			skrivenaPozadina.transform.localPosition = new Vector3(xStaraSkrivenaCentarOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , yStaraSkrivenaCentarOsa, 0);


		for (int i = 30; i < 40; i++)
		{

				// The item, its whole version and its circle below all share one position and the
				// hidden zoom scale, so they stay stacked.
				predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);

				predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			
				predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);

		
				predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			

				// The main-scene point display gets the raw point position and the main zoom value
				// vrednostZumiranja. The hidden-location copy gets the offset, is shifted down by
				// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and uses the hidden zoom.
				prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);

				prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

				prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);

				prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);


				krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
				krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		
		}

		// The caller learns from this whether to keep calling the method on later frames.
		return prekid;
	}

	/// <summary>
	/// Pans the main scene by how far the pointer moved since the last frame; it is meant to be
	/// called every frame.
	/// </summary>
	public void PomeriElementeZbogZumiranja()
	{
	 		
		// Check if there are input actions
		if (Input.GetMouseButtonDown(0))
		{
			// On press, old and current positions are set to the same point, so the first frame of
			// a drag gives zero movement instead of a jump from a stale position.
			Vector3 vecMousePosInWorldCoords = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = vecMousePosInWorldCoords.x;
			mousePosY = vecMousePosInWorldCoords.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		
		}
		// On release, both positions are likewise equalised so no leftover movement is applied.
		if (Input.GetMouseButtonUp(0))
		{
			Vector3 vecMousePosInWorldCoords = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = vecMousePosInWorldCoords.x;
			mousePosY = vecMousePosInWorldCoords.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

		}
		// While the button is held, the previous frame's position becomes the old value before the
		// new one is read, so the delta is the movement during one frame. GetMouseButton is also
		// true on the press frame, where old and new are equal and the delta is 0.
		if (Input.GetMouseButton(0)) 
		{
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
				
			Vector3 vecMousePosInWorldCoords = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = vecMousePosInWorldCoords.x;
			mousePosY = vecMousePosInWorldCoords.y;
				

		
		}
  
		else
		{
			// With the button up, old and current stay equal, so hovering never pans.
			Vector3 vecMousePosInWorldCoords = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = vecMousePosInWorldCoords.x;
			mousePosY = vecMousePosInWorldCoords.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

		}

		// Only a pointer above y = -384 produces movement; at or below that line both positions
		// are equalised and the delta is 0.
		if (mousePosY> -384.00f)
		{
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		else
		{
			oldMousePosX =  mousePosX;
			oldMousePosY =  mousePosY;
			
			deltaMousePosX = mousePosX-oldMousePosX;
			deltaMousePosY = mousePosY-oldMousePosY;

		}

		// The horizontal limit is half of a 16:9 width built from the screen height, which is 8H/9
		// for a height H.
		float scaleRata = 16f / 9f;
	
	
		// During a hint the user's drag is dropped, and the delta is rebuilt only to bring the
		// hinted object on screen.
		if (hintUToku)
		{
			deltaMousePosX = 0;
			deltaMousePosY = 0;

			// The hinted object may sit up to half the 16:9 width minus 150 from the centre
			// horizontally before scrolling starts.
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = scaleRata*VISINA_EKRANA/2f - 150;
            // Index 100 means the hint points at the portal to the hidden background, so the
            // portal position is used instead of an item position.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint]  > 0 )
                {
                    // The vertical margin is asymmetric: 426 for objects above the centre and 234
                    // for objects below it.
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426;
                }
                else
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
                }
            }
            else
            {
                if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426;
                }
                else
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
                }
            }
			
           


            float xOsa;
            float yOsa;
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                // The delta is 0 at this point, so xOsa and yOsa are simply the object's distance
                // from the centre.
                xOsa = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
                yOsa = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
            }
            else
            {
                xOsa = System.Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
                yOsa = System.Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
            }

            // If the object lies beyond the limit, everything scrolls toward it at 1000 units per
            // second. An object at positive x moves the scene left; at 60 fps that is about 16.7
            // units per frame.
            if (xOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
			{
                if (redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    {
                        deltaMousePosX = -1000f * Time.deltaTime;

                    }
                    else
                    {
                        deltaMousePosX = 1000f * Time.deltaTime;
                    }
                }
                else
                {
                    if (aktuelnaPozicijaXPortaDoSkrivenePozadine > 0)
                    {
                        deltaMousePosX = -1000f * Time.deltaTime;

                    }
                    else
                    {
                        deltaMousePosX = 1000f * Time.deltaTime;
                    }
                }
			}
			// The same auto-scroll rule is applied on the vertical axis with the side-dependent
			// limit.
			if (yOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
			{
                if (redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    {
                        deltaMousePosY = -1000f * Time.deltaTime;

                    }
                    else
                    {
                        deltaMousePosY = 1000f * Time.deltaTime;
                    }
                }
                else
                {
                    if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
                    {
                        deltaMousePosY = -1000f * Time.deltaTime;

                    }
                    else
                    {
                        deltaMousePosY = 1000f * Time.deltaTime;
                    }
                }
			}
			
		}
		
		//Ogranicavanje pomeranja pozadine na granice ekrana
		if (pozadinaCentarXOsa + deltaMousePosX > scaleRata*VISINA_EKRANA / 2.0f)
		{
			// The delta is cut so the centre lands exactly on the limit. For example, with the
			// centre at L - 20 and a delta of 50, the delta becomes 20.
			deltaMousePosX = scaleRata*VISINA_EKRANA / 2.0f - pozadinaCentarXOsa;
		}
		if (pozadinaCentarXOsa + deltaMousePosX < -scaleRata*VISINA_EKRANA / 2.0f)
		{
			deltaMousePosX = -scaleRata*VISINA_EKRANA / 2.0f - pozadinaCentarXOsa;

		}
		
		// The vertical centre is kept within ±576.
		if (pozadinaCentarYOsa + deltaMousePosY > 576f)
		{
			deltaMousePosY = 576f - pozadinaCentarYOsa;
		}
		if (pozadinaCentarYOsa + deltaMousePosY < -576f)
		{
			deltaMousePosY = -576f - pozadinaCentarYOsa;

		}
		
		
		//Pomeranje pozadine i portala za skrivenu pozadinu
		pozadinaCentarXOsa += deltaMousePosX;
		// The same clamped delta is added to every tracked position, so the background and
		// everything on it move as one rigid layer.
		pozadinaCentarYOsa += deltaMousePosY;

		aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
		aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;


		//Pomeranje zvezdica koje se nalaze na portu za skrivenu pozadinu
		for (int i = 0; i < 30; i++)
		{
			// The 30 portal stars and, below, the 10 pp stars follow the background through their
			// own position arrays.
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i]  += deltaMousePosX;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i]  += deltaMousePosY;
		}

		//Pomeranje pp zvezdica koje se nalaze na portu za skrivenu pozadinu
		for (int i = 0; i < 10; i++)
		{
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
		}

		//Pomeranje predmeta i poena
		for (int i = 0; i < 30; i++)
		{
			// Only the main-scene items 0–29 move here; items 30–39 are moved by the
			// hidden-location method.
			aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
			aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
		
			aktuelnaPozicijaXPoen[i] += deltaMousePosX;
			aktuelnaPozicijaYPoen[i] += deltaMousePosY;
		}

		//Pomeranje srca i poena na poenima srca
		for (int i = 0; i < 3; i++)
		{
			// Three hearts and three anchors are tracked, each with its own point display
			// position.
			aktuelnaPozicijaXSrca[i] += deltaMousePosX;
			aktuelnaPozicijaYSrca[i] += deltaMousePosY;

			aktuelnaPozicijaXPoenSrce[i] += deltaMousePosX;
			aktuelnaPozicijaYPoenSrce[i] += deltaMousePosY;
		}

		//Pomeranje sidra i poena na poenima sidra
		for (int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSidra[i] += deltaMousePosX;
			aktuelnaPozicijaYSidra[i] += deltaMousePosY;

			aktuelnaPozicijaXPoenSidro[i] += deltaMousePosX;
			aktuelnaPozicijaYPoenSidro[i] += deltaMousePosY;
		}


		//Pomeranje pozadine i elemenata na sceni
		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);

		for (int i = 0; i < 30; i++)
		{
			// Transforms are always rewritten from the arrays, so the arrays hold the real
			// positions and transforms only mirror them.
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
		
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
		
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);

			// The hidden-location point copies of items 0–29 keep the same offset and downward
			// shift used elsewhere, so they follow the main scene.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
		
		}

		//Pomeranje srca
		for (int i = 0; i < 3; i++)
		{

			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);

			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);

			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);

			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);

		}

		//Pomeranje sidra
		for (int i = 0; i < 3; i++)
		{

			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);

			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);

			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);

			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
		
		}


		//Pomeranje porta do skrivene pozadine
		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);


		//Zvezdice na portu do skrivene pozadine
		for (int i = 0; i < 30; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			// Star scale is recomputed every frame as the main zoom value times each star's own
			// factor, so zoom changes reach the stars too.
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
		}

		for (int i = 0; i < 10; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
		}
		
	}

	/// <summary>
	/// Pans the hidden location with the same pointer-delta scheme, but with its own bounds and
	/// only items 30–39.
	/// </summary>
	public void PomeriElementeZbogZumiranjaSkrivenaLokacija()
	{
		
	

		// Check if there are input actions
		if (Input.GetMouseButtonDown(0))
		{
			Vector3 vecMousePosInWorldCoords = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = vecMousePosInWorldCoords.x;
			mousePosY = vecMousePosInWorldCoords.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		
		}
		if (Input.GetMouseButtonUp(0))
		{
			Vector3 vecMousePosInWorldCoords = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = vecMousePosInWorldCoords.x;
			mousePosY = vecMousePosInWorldCoords.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

		}
		if (Input.GetMouseButton(0))
		{
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
				
			Vector3 vecMousePosInWorldCoords = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = vecMousePosInWorldCoords.x;
			mousePosY = vecMousePosInWorldCoords.y;
				

		
		}
  
		else
		{
			Vector3 vecMousePosInWorldCoords = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = vecMousePosInWorldCoords.x;
			mousePosY = vecMousePosInWorldCoords.y;

			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;

		}
		
		// Movement counts only while the pointer stays inside the ±512 by ±384 box; outside it the
		// delta is 0.
		if (UnityEngine.Mathf.Abs( mousePosX) <= 512 && UnityEngine.Mathf.Abs(mousePosY) <= 384)
		{
			deltaMousePosX = mousePosX - oldMousePosX;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		else
		{
			oldMousePosX =  mousePosX;
			oldMousePosY =  mousePosY;
			
			deltaMousePosX = mousePosX-oldMousePosX;
			deltaMousePosY = mousePosY-oldMousePosY;

		}



		// This hint step does not check for index 100, so the hinted index is used directly as an
		// item. It uses a fixed horizontal limit of 362 and a vertical limit of 234 on both sides.
		if (hintUToku)
		{
			deltaMousePosX = 0;
			deltaMousePosY = 0;

			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 362f;
			if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint]  > 0 )
			{
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
			}
			else
			{
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
			}
			float xOsa = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
			float yOsa = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
			// Scrolling toward the hinted item follows the same 1000 units per second rule as in
			// the main scene.
			if (xOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
			{
				if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
				{
					deltaMousePosX = -1000f * Time.deltaTime;
			
				}
				else
				{
					deltaMousePosX = 1000f * Time.deltaTime;
				}
				
			}
			if (yOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
			{
				if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
				{
					deltaMousePosY = -1000f * Time.deltaTime;
				
				}
				else
				{
					deltaMousePosY = 1000f * Time.deltaTime;
				}
				
			}
			
		}

		// The hidden background centre is clamped to ±512 horizontally and ±384 vertically; for
		// example, a centre of 500 with a delta of 30 gets a delta of 12.
		if (skrivenaPozadinaCentarXOsa + deltaMousePosX > 512)
		{
			deltaMousePosX = 512 - skrivenaPozadinaCentarXOsa;
		}
		if (skrivenaPozadinaCentarXOsa + deltaMousePosX < -512)
		{
			deltaMousePosX = -512 - skrivenaPozadinaCentarXOsa;

		}
		
		if (skrivenaPozadinaCentarYOsa + deltaMousePosY > 384)
		{
			deltaMousePosY = 384 - skrivenaPozadinaCentarYOsa;
		}
		if (skrivenaPozadinaCentarYOsa + deltaMousePosY < -384)
		{
			deltaMousePosY = -384 - skrivenaPozadinaCentarYOsa;

		}
		
		skrivenaPozadinaCentarXOsa += deltaMousePosX;
		skrivenaPozadinaCentarYOsa += deltaMousePosY;

		//Pomeranje predmeta i poena
		for (int i = 30; i < 40; i++)
		{
			// Only hidden-location items and their point positions are shifted, so the main scene
			// stays still while this view is panned.
			aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
			aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
		
			aktuelnaPozicijaXPoen[i] += deltaMousePosX;
			aktuelnaPozicijaYPoen[i] += deltaMousePosY;
		}

		//Pomeranje skrivene pozadine
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);

		for (int i = 30; i < 40; i++)
		{

			// The hidden items are drawn at their stored positions plus the hidden-location x
			// offset, matching where the zoom-out animation placed them.
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);

			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
		
			// The main point display for hidden items is written without the offset, as in the
			// zoom-out method.
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);

			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
		}
		
	}
}
