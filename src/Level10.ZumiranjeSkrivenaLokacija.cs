/*
 * Pans the level's scene and animates the hidden location's zoom, working on world-unit position
 * arrays that the class keeps between frames. Items 0–29 belong to the main background, along with
 * its hearts, anchors, portal and stars, and are moved by PomeriElementeZbogZumiranja. Items 30–39
 * belong to the hidden location, are drawn shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and
 * are moved by PomeriElementeZbogZumiranjaSkrivenaLokacija or shrunk back by
 * AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija. Both pan methods turn the pointer drag into
 * a per-frame delta, replace it with an automatic pan while hintUToku is set, and trim it so the
 * background center stays in bounds. They then add the delta to the stored positions and write
 * those to the transforms. Mouse positions and object positions are shared fields, so each call
 * builds on the values the previous frame left.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level10 : MonoBehaviour {

	/// <summary>
	/// Advances the hidden location's zoom-out by one frame and returns true once 0.5 seconds have
	/// been accumulated. timeOfAnimationZoomIn keeps growing across calls, so it has to be zero
	/// when the animation starts. Every value is derived from that total, so the result depends on
	/// elapsed time, not on how many frames were drawn.
	/// </summary>
	public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija()
	{			
		bool endOfAnimation = false;

		// Holds the interpolated center for this frame only; skrivenaPozadinaCentarXOsa and YOsa
		// stay untouched, so zooming does not alter the hidden background's pan state.
		float skrivenaPozadinaCentarXOsaZaPotrebeEnumeratora = 0;
		float skrivenaPozadinaCentarYOsaZaPotrebeEnumeratora = 0;

		timeOfAnimationZoomIn += Time.deltaTime;
		// Clamping to 0.5 ends the animation and keeps the factor timeOfAnimationZoomIn/0.5 at or
		// below 1, so nothing overshoots its normal position.
		if(timeOfAnimationZoomIn > 0.5f)//vreme animacije ne bude vise od 0.5 sekundi
		{
			timeOfAnimationZoomIn = 0.5f;
			endOfAnimation = true;
		}

		//u slucaju je skrivena pozadina
		vrednostZumiranjaSkrivenaLokacija = 2 - 1*(timeOfAnimationZoomIn / 0.5f);
		// Scale falls linearly from 2 to 1; at 0.25 s the factor is 0.5 and the scale 1.5. This
		// bound keeps it from dropping under 1.
		if(vrednostZumiranjaSkrivenaLokacija < 1)
			vrednostZumiranjaSkrivenaLokacija = 1;
			

		 // Moves each hidden-location item and its point label from the enlarged coordinates
		 // toward the normal ones by the same factor; at factor 0.5 an item going from X 200 to X
		 // 100 sits at 150.
		 for(int a = 30; a <40; a++)
		 {
			aktuelnaPozicijaXPredmeta[a] = PREDMET_UVECAN_KOORDINATA_X[a] + (PREDMET_KOORDINATA_X[a] - PREDMET_UVECAN_KOORDINATA_X[a])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPredmeta[a] = PREDMET_UVECAN_KOORDINATA_Y[a] + (PREDMET_KOORDINATA_Y[a] - PREDMET_UVECAN_KOORDINATA_Y[a])*(timeOfAnimationZoomIn/0.5f);
			
			aktuelnaPozicijaXPoen[a] = POEN_UVECAN_KOORDINATA_X[a] + (POEN_KOORDINATA_X[a] - POEN_UVECAN_KOORDINATA_X[a])*(timeOfAnimationZoomIn/0.5f);
			aktuelnaPozicijaYPoen[a] = POEN_UVECAN_KOORDINATA_Y[a] + (POEN_KOORDINATA_Y[a] - POEN_UVECAN_KOORDINATA_Y[a])*(timeOfAnimationZoomIn/0.5f);			
		 }

		//skrivena lokacija
		skrivenaPozadinaCentarXOsaZaPotrebeEnumeratora = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan)*(timeOfAnimationZoomIn/0.5f);
		skrivenaPozadinaCentarYOsaZaPotrebeEnumeratora = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan)*(timeOfAnimationZoomIn/0.5f);
		
		// On the final frame the exact normal values overwrite the interpolated ones, so float
		// rounding leaves no residual offset.
		if(endOfAnimation)
		{
			for(int a = 30; a <40; a++)
			{
				aktuelnaPozicijaXPredmeta[a] = PREDMET_KOORDINATA_X[a];
				aktuelnaPozicijaYPredmeta[a] = PREDMET_KOORDINATA_Y[a];
				
				aktuelnaPozicijaXPoen[a] = POEN_KOORDINATA_X[a];
				aktuelnaPozicijaYPoen[a] = POEN_KOORDINATA_Y[a];
			}
			
			//skrivena lokacija
			skrivenaPozadinaCentarXOsaZaPotrebeEnumeratora = skrivenaPozadinaCentarXOsa;
			skrivenaPozadinaCentarYOsaZaPotrebeEnumeratora = skrivenaPozadinaCentarYOsa;
		
		}//end of if(endOfAnimation)
		
		// Background and items use the same scale, so they shrink together and each item stays on
		// its spot in the picture.
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsaZaPotrebeEnumeratora + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsaZaPotrebeEnumeratora, 0);

		// Stored positions are relative to the hidden background, so
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU is added on X when placing sprites. prikazPoena
		// gets no offset and uses vrednostZumiranja, while prikazPoenaSkrivenaLokacija gets the
		// offset and is lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		for(int a = 30; a <40; a++)
		{
			predmeti[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[a] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[a], 0);
			predmeti[a].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			
			predmetiCeli[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[a] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[a], 0);
			predmetiCeli[a].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			
			prikazPoena[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[a], aktuelnaPozicijaYPoen[a], 0);
			prikazPoena[a].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			
			prikazPoenaSkrivenaLokacija[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[a] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[a] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija[a].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			
			krugZaVaranje[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[a] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[a], 0);
			krugZaVaranje[a].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		return endOfAnimation;

	}//end of AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija()

	/// <summary>
	/// Pans the main background and everything tied to it by one frame of drag or hint steering.
	/// </summary>
	public void PomeriElementeZbogZumiranja()
	{
		// On press and release frames old and new positions are set equal, so a jump from where
		// the pointer last was is not turned into a pan.
		if (Input.GetMouseButtonDown(0))
		{
			Vector3 pozicijaPritiska = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = pozicijaPritiska.x;
			mousePosY = pozicijaPritiska.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}

		if (Input.GetMouseButtonUp(0))
		{
			Vector3 pozicijaOtpustanja = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = pozicijaOtpustanja.x;
			mousePosY = pozicijaOtpustanja.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}

		// While held, old takes last frame's position before the new one is read, so the delta is
		// the pointer's travel since the previous frame. On the press frame this branch runs after
		// the one above and the delta stays zero; when not held both are set to the current
		// position and nothing moves.
		if (Input.GetMouseButton(0))
		{
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			Vector3 pozicijaDrzanja = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = pozicijaDrzanja.x;
			mousePosY = pozicijaDrzanja.y;
		}
		else
		{
			Vector3 pozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = pozicijaMisa.x;
			mousePosY = pozicijaMisa.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}

		// A pointer at or below Y -384 gives no pan: old is reset to new, making the delta zero.
		if (mousePosY > -384)
		{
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

			
		// A fixed 16:9 ratio, so the horizontal half-width is aspec * VISINA_EKRANA / 2 whatever
		// the real screen shape.
		float aspec = 16.0f / 9.0f;
		
		// During a hint the user's drag is discarded and the view is steered toward the hinted
		// item, or toward the portal to the hidden background when the index is 100.
		if(hintUToku)
		{
			deltaMousePosX = 0;
			deltaMousePosY = 0;

			// The hinted object counts as in view within 150 units of the horizontal half-width;
			// on Y the limit is 426 when it is above center and 234 when below.
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = aspec * VISINA_EKRANA / 2 - 150;
			
			if(redniBrojPredmetaNaKojiPokazujeHint != 100)
			{
				if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0) 
				{ 
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426; 
				}
				else
				{ 
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
				}
			}
			else
			{
				if(aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
				{ 
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426; 
				}
				else
				{
					maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
				}
			}
			
			float rastojanjeDoObjektaNaKojiPokazujeHintXOsa;
			float rastojanjeDoObjektaNaKojiPokazujeHintYOsa;
			
			if(redniBrojPredmetaNaKojiPokazujeHint != 100)
			{
				// With the delta already zeroed, these are simply the absolute distances of the
				// object from the center.
				rastojanjeDoObjektaNaKojiPokazujeHintXOsa = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
				rastojanjeDoObjektaNaKojiPokazujeHintYOsa = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
			} 
			else
			{
				rastojanjeDoObjektaNaKojiPokazujeHintXOsa = System.Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
				rastojanjeDoObjektaNaKojiPokazujeHintYOsa = System.Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
			}

			// Outside the X limit, everything moves toward the center: -1000 units per second when
			// the object is on the positive side, MAX_POMERAJ_JURENJA_HINTA per second otherwise.
			// Once the object is back inside, the delta stays zero and steering stops.
			if(rastojanjeDoObjektaNaKojiPokazujeHintXOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
			{
				if(redniBrojPredmetaNaKojiPokazujeHint != 100)
				{
					if(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
					{
						deltaMousePosX = -1000 * Time.deltaTime;
					}
					else
					{
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
					
				} 
				else
				{
					if(aktuelnaPozicijaXPortaDoSkrivenePozadine > 0)
					{
						deltaMousePosX = -1000 * Time.deltaTime;
					} 
					else
					{
						deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
				}
				
			}
			
			// The same steering on Y, with the limit chosen above.
			if(rastojanjeDoObjektaNaKojiPokazujeHintYOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
			{
				if(redniBrojPredmetaNaKojiPokazujeHint != 100)
				{
					if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
					{ 
						deltaMousePosY = -1000 * Time.deltaTime;
					} 
					else
					{
						deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
				
				} 
				else
				{
					if(aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
					{
						deltaMousePosY = -1000 * Time.deltaTime;
					} 
					else
					{
						deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
					}
				}
			}
		}
		
		// The delta is trimmed so the background center stays within ±aspec*VISINA_EKRANA/2 on X
		// and ±576 on Y. With the center 10 units under the upper X limit, a delta of 25 becomes
		// 10 and the center lands on the limit.
		if(pozadinaCentarXOsa + deltaMousePosX > aspec * VISINA_EKRANA/2)
			deltaMousePosX = aspec * VISINA_EKRANA/2 - pozadinaCentarXOsa;
		
		if(pozadinaCentarXOsa + deltaMousePosX < -aspec * VISINA_EKRANA/2)
			deltaMousePosX = -aspec * VISINA_EKRANA/2 - pozadinaCentarXOsa;
		
		if(pozadinaCentarYOsa + deltaMousePosY > 576) 
			deltaMousePosY = 576 - pozadinaCentarYOsa;
		
		if(pozadinaCentarYOsa + deltaMousePosY < -576)
			deltaMousePosY = -576 - pozadinaCentarYOsa;

		
		// The trimmed delta is added to the background and every object tied to it, so their
		// offsets from one another never change. All stored values are updated before any
		// transform is written.
		pozadinaCentarXOsa += deltaMousePosX;
		pozadinaCentarYOsa += deltaMousePosY;
		
		aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
		aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;
		
		// Thirty portal stars and ten pp stars, matching the loops that place them below.
		for(int a = 0; a < 30; a++)
		{
			trenutnaPozicijaXZvezdiceSkrivenePozadine[a] += deltaMousePosX;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[a] += deltaMousePosY;
		}

		for(int a = 0; a < 10; a++)
		{
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[a] += deltaMousePosX;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[a] += deltaMousePosY;
		}

		// Only indices 0–29; items 30–39 belong to the hidden location and move with
		// PomeriElementeZbogZumiranjaSkrivenaLokacija.
		for(int a = 0; a < 30; a++)
		{
			aktuelnaPozicijaXPredmeta[a] += deltaMousePosX;
			aktuelnaPozicijaYPredmeta[a] += deltaMousePosY;

			aktuelnaPozicijaXPoen[a] += deltaMousePosX;
			aktuelnaPozicijaYPoen[a] += deltaMousePosY;
		}
		
		for(int a = 0; a < 3; a++)
		{
			aktuelnaPozicijaXSrca[a] += deltaMousePosX;
			aktuelnaPozicijaYSrca[a] += deltaMousePosY;
			
			aktuelnaPozicijaXPoenSrce[a] += deltaMousePosX;
			aktuelnaPozicijaYPoenSrce[a] += deltaMousePosY;
		}
		
		for(int a = 0; a < 3; a++)
		{
			aktuelnaPozicijaXSidra[a] += deltaMousePosX;
			aktuelnaPozicijaYSidra[a] += deltaMousePosY;
			
			aktuelnaPozicijaXPoenSidro[a] += deltaMousePosX;
			aktuelnaPozicijaYPoenSidro[a] += deltaMousePosY;
		}
		
		// The background sits at z 1, behind the objects at z 0.
		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
				
		for(int a = 0; a < 30; a++)
		{
			predmeti[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[a], aktuelnaPozicijaYPredmeta[a], 0);
			predmetiCeli[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[a], aktuelnaPozicijaYPredmeta[a], 0);
			
			krugZaVaranje[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[a], aktuelnaPozicijaYPredmeta[a], 0);
			
			prikazPoena[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[a], aktuelnaPozicijaYPoen[a], 0);
			// The hidden-location label of each item is kept in step too, with the same offset and
			// lowering used for the hidden location.
			prikazPoenaSkrivenaLokacija[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[a] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[a] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
		}
		
		for(int a = 0; a < 3; a++)
		{
			srce[a].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[a], aktuelnaPozicijaYSrca[a], 0);
			srceCelo[a].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[a], aktuelnaPozicijaYSrca[a], 0);
			
			krugZaVaranjeSrce[a].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[a], aktuelnaPozicijaYSrca[a], 0);
			
			prikazPoenaSrce[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[a], aktuelnaPozicijaYPoenSrce[a], 0);
		}
		
		for(int a = 0; a < 3; a++)
		{
			sidro[a].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[a], aktuelnaPozicijaYSidra[a], 0);
			sidroCelo[a].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[a], aktuelnaPozicijaYSidra[a], 0);
			
			krugZaVaranjeSidro[a].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[a], aktuelnaPozicijaYSidra[a], 0);
			
			prikazPoenaSidro[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[a], aktuelnaPozicijaYPoenSidro[a], 0);
		}
		
		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		
		// Stars are rescaled every frame as vrednostZumiranja times their own scale; 1.5 with a
		// star scale of 0.4 gives 0.6.
		for(int a = 0; a < 30; a++)
		{
			zvezdiceZaPortDoSkrivenePozadine[a].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[a], trenutnaPozicijaYZvezdiceSkrivenePozadine[a], 0);
			zvezdiceZaPortDoSkrivenePozadine[a].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[a], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[a], 1);
		}

		for(int a = 0; a < 10; a++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[a].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[a], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[a], 0);
			ppZvezdiceZaPortDoSkrivenePozadine[a].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[a], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[a], 1);
		}
		
	}//end of PomeriElementeZbogZumiranja()
	
	/// <summary>
	/// Hidden-location counterpart: same pointer handling, but it pans only the hidden background
	/// and items 30–39, within tighter bounds.
	/// </summary>
	public void PomeriElementeZbogZumiranjaSkrivenaLokacija()
	{
		if (Input.GetMouseButtonDown(0))
		{
			Vector3 pozicijaPritiska = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = pozicijaPritiska.x;
			mousePosY = pozicijaPritiska.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}

		if (Input.GetMouseButtonUp(0))
		{
			Vector3 pozicijaOtpustanja = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = pozicijaOtpustanja.x;
			mousePosY = pozicijaOtpustanja.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}

		if (Input.GetMouseButton(0))
		{
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
			Vector3 pozicijaDrzanja = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = pozicijaDrzanja.x;
			mousePosY = pozicijaDrzanja.y;
		}
		else
		{
			Vector3 pozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosX = pozicijaMisa.x;
			mousePosY = pozicijaMisa.y;
			oldMousePosX = mousePosX;
			oldMousePosY = mousePosY;
		}

		// The drag counts only while the pointer is inside |x| ≤ 512 and |y| ≤ 384; anywhere else
		// the delta is zero.
		if (Mathf.Abs(mousePosX) <= 512 && Mathf.Abs(mousePosY) <= 384)
		{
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
		
		// Hint steering here uses fixed limits, 362 on X and 234 on Y in both branches, and reads
		// the hint index directly as an item index.
		if(hintUToku)
		{
			deltaMousePosX = 0;
			deltaMousePosY = 0;
			
			maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 512 - 150;
			
			if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0) 
			{ 
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234; 
			}
			else
			{ 
				maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
			}
			
			float rastojanjeDoObjektaNaKojiPokazujeHintXOsa = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
			float rastojanjeDoObjektaNaKojiPokazujeHintYOsa = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
			
			if(rastojanjeDoObjektaNaKojiPokazujeHintXOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
			{
				if(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
				{
					deltaMousePosX = -1000 * Time.deltaTime;
				}
				else
				{
					deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}
			}
			
			if(rastojanjeDoObjektaNaKojiPokazujeHintYOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
			{
				if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
				{ 
					deltaMousePosY = -1000 * Time.deltaTime;
				} 
				else
				{
					deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
				}
			}
		}//kraj if(hintUToku)
		
		
		// Keeps the hidden background's center within ±512 on X and ±384 on Y by shortening the
		// delta, as in the main pan.
		if(skrivenaPozadinaCentarXOsa + deltaMousePosX > 512)
			deltaMousePosX = 512 - skrivenaPozadinaCentarXOsa;
		
		if(skrivenaPozadinaCentarXOsa + deltaMousePosX < -512)
			deltaMousePosX = -512 - skrivenaPozadinaCentarXOsa;
		
		if(skrivenaPozadinaCentarYOsa + deltaMousePosY > 384) 
			deltaMousePosY = 384 - skrivenaPozadinaCentarYOsa;
		
		if(skrivenaPozadinaCentarYOsa + deltaMousePosY < -384)
			deltaMousePosY = -384 - skrivenaPozadinaCentarYOsa;
			
		skrivenaPozadinaCentarXOsa += deltaMousePosX;
		skrivenaPozadinaCentarYOsa += deltaMousePosY;
		
		// Only the hidden-location items move; main items 0–29 keep their positions.
		for(int a = 30; a < 40; a++)
		{
			aktuelnaPozicijaXPredmeta[a] += deltaMousePosX;
			aktuelnaPozicijaYPredmeta[a] += deltaMousePosY;

			aktuelnaPozicijaXPoen[a] += deltaMousePosX;
			aktuelnaPozicijaYPoen[a] += deltaMousePosY;
		}//kraj for(int a = 30; a < 40; a++)

		
		// The offset places the hidden background at its own X on screen, at z 1 behind its items.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
		
		for(int a = 30; a < 40; a++)
		{
			predmeti[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[a] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[a], 0);
			predmetiCeli[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[a] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[a], 0);
			
			krugZaVaranje[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[a] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[a], 0);
			
			prikazPoena[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[a], aktuelnaPozicijaYPoen[a], 0);
			prikazPoenaSkrivenaLokacija[a].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[a] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[a] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
		}
		
	}//end of PomeriElementeZbogZumiranjaSkrivenaLokacija()

}
