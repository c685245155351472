/*
 * Per-frame display logic for a hidden-object level. It covers a short pulse of the score text,
 * the countdown clock, hint charging, an eight-star hint animation that flies to a searched item
 * or to the portal, and a full reset of item, heart, anchor, animal, ship, points and star
 * animations. The Animiraj*, PuniHint and SmanjujVreme methods advance their timers by
 * Time.deltaTime on every call, so each is meant to run once per frame. The Postavi* methods set
 * the flags and timers that those per-frame methods then read. LevelCompleted decides when
 * SmanjujVreme stops counting down.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level09 : MonoBehaviour {

	#region Pomeranje predmeta kada klikne
	/// <summary>
	/// Puts every click, points and star-points animation back to its idle state. Flags are
	/// cleared, timers and alphas go to zero, and objects return to their resting scale
	/// vrednostZumiranja (or vrednostZumiranjaSkrivenaLokacija for hidden-background copies).
	/// Points displays are reactivated so the next find can animate them.
	/// </summary>
	public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
	{
		animiranjeNadjenogPredmeta = false;
		for (int i = 0; i < 40; i++)
		{
			animacija0UToku [i] = false;
			animacija1UToku [i] = false;
			animacija2UToku [i] = false;
			
			timeOfAnimation0 [i] = 0;
			timeOfAnimation1 [i] = 0;
			timeOfAnimation2 [i] = 0;
			
			alphaAnimation0 [i] = 0;

			// Both the item and its whole-item copy are rescaled, so neither stays mid-animation
			// at a different size.
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = 0; i < 3; i++)
		{
			animacija0SrceUToku [i] = false;
			animacija1SrceUToku [i] = false;
			animacija2SrceUToku [i] = false;
			
			timeOfAnimation0Srce [i] = 0;
			timeOfAnimation1Srce [i] = 0;
			timeOfAnimation2Srce [i] = 0;
			
			alphaAnimation0Srce [i] = 0;

			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = 0; i < 3; i++)
		{
			animacija0SidraUToku [i] = false;
			animacija1SidraUToku [i] = false;
			animacija2SidraUToku [i] = false;
			
			timeOfAnimation0Sidra [i] = 0;
			timeOfAnimation1Sidra [i] = 0;
			timeOfAnimation2Sidra [i] = 0;
			
			alphaAnimation0Sidra [i] = 0;
			
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = 0; i < 9; i++)
		{
			animacija1ZivotinjaUToku [i] = false;
			animacija2ZivotinjaUToku [i] = false;
			animacija3ZivotinjaUToku [i] = false;
			
			timeOfAnimation1Zivotinja [i] = 0;
			timeOfAnimation2Zivotinja [i] = 0;
			timeOfAnimation3Zivotinja [i] = 0;

			// Animals rest at zero scale, which makes them invisible until their own animation
			// grows them.
			zivotinje[i].transform.localScale = new Vector3(0, 0, 1);
		}

		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		
		timeOfAnimation1Brodova = 0;
		timeOfAnimation2Brodova = 0;
		timeOfAnimation3Brodova = 0;
		
		// Only the ship for the current appearance is hidden. The index is
		// tekucePojavljivanjeNivoa-1, so the value must be at least 1 when this runs.
		brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(0, 0, 1);

		animiranjePoena = false;
		for(int i=0; i < 40; i++)
		{
			animacijaUTokuPoeni[i] = false;
			timeOfAnimationPoeni[i] = 0;
			prikazPoena[i].SetActive(true);// ovde ih aktiviram direktno kad pocne nov level
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			
			prikazPoenaSkrivenaLokacija[i].SetActive(true);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		
		for(int i=0; i < 3; i++)
		{
			animacijaUTokuPoeniSrce[i] = false;
			timeOfAnimationPoeniSrce[i] = 0;
			prikazPoenaSrce[i].SetActive(true);// ovde ih aktiviram direktno kad pocne nov level
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		
		for(int i=0; i < 3; i++)
		{
			animacijaUTokuPoeniSidro[i] = false;
			timeOfAnimationPoeniSidro[i] = 0;
			prikazPoenaSidro[i].SetActive(true);// ovde ih aktiviram direktno kad pocne nov level
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		animiranjeZvezdicaPoen = false;
		// The number of star-points slots is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so these
		// arrays must hold at least that many elements.
		for(int i=0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			timeOfAnimationZvezdicaPoen[i] = 0;
			animacijaUTokuZvezdicaPoen[i] = false;
			prikazZvezdicaPoen[i].SetActive(true);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		
		for(int i=0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			timeOfAnimationZvezdicaPoenSrce[i] = 0;
			animacijaUTokuZvezdicaPoenSrce[i] = false;
			prikazZvezdicaPoenSrce[i].SetActive(true);
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		
		for(int i=0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			timeOfAnimationZvezdicaPoenSidro[i] = 0;
			animacijaUTokuZvezdicaPoenSidro[i] = false;
			prikazZvezdicaPoenSidro[i].SetActive(true);
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		
		// The star-emission bookkeeping (time since the previous star, time to the next, index of
		// the star being dropped) is reset separately for items, hearts and anchors.
		for(int i=0; i < 40; i++)
		{
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
			indexRednogBrojaZvezdice[i] = 0;
		}
		
		for(int i=0; i < 3; i++)
		{
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
			indexRednogBrojaZvezdiceSrce[i] = 0;
		}
		
		for(int i=0; i < 3; i++)
		{
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
			indexRednogBrojaZvezdiceSidro[i] = 0;
		}
		
		animiranjeScore = false;
		timeOfAnimationScore =0;

		for(int i=0; i < 40; i++)
		{
			animacijaUTokuPoeni[i] = false;
			timeOfAnimationPoeni[i] = 0;
			// 40 is the resting font size, the same value AnimirajScore restores when its pulse
			// ends.
			textScore.fontSize = 40;
		}
	}
	#endregion

	#region Animacija uvecavanja snaga za jedan level napred
	/// <summary>
	/// Starts a fresh score pulse from time zero. If a pulse is already running, it restarts rather
	/// than stacking.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore()
	{
		animiranjeScore = true;
		timeOfAnimationScore = 0;
	}
	
	/// <summary>
	/// Pulses the score font for 0.5 s. The scale factor is 1 + 0.5·sin(3.14·t/0.5), which rises
	/// from 1 to about 1.5 at t = 0.25 s and falls back to about 1 at 0.5 s. That factor multiplies
	/// WATCH_OUT_TRECI_RED_KOORDINATA_Y. The int cast truncates, so the size moves in whole points.
	/// </summary>
	public void AnimirajScore()
	{
		if(animiranjeScore)
		{
			timeOfAnimationScore+= Time.deltaTime;
			if(timeOfAnimationScore > 0.5f)
			{
				// At the end the pulse snaps to the fixed size 40, which does not depend on the
				// base constant used during the pulse.
				timeOfAnimationScore =0;
				animiranjeScore = false;
				textScore.fontSize = 40;
			}
			else
			{
				float kven = 1 + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
				textScore.fontSize = (int)(kven * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
			}

		}
	}
	#endregion

	#region SmanjujVreme
	/// <summary>
	/// In relaxed mode (currentPlayerTimedRelaxedMode == 1) it only shows the relaxed label and
	/// never counts down. Otherwise it counts down only while the level is unfinished, so the clock
	/// freezes once every searched item is found.
	/// </summary>
	public void SmanjujVreme()
	{
		if(currentPlayerTimedRelaxedMode == 1)
		{
			textTime.text = stringRELAXED;
		}
		else if(!LevelCompleted())
		{
			currentPlayerFloatPreostaloVreme-= Time.deltaTime;
			// The float keeps fractional seconds between frames. The int cast truncates, so 125.7
			// s displays as 125 s.
			currentPlayerPreostaloVreme = (int) currentPlayerFloatPreostaloVreme;
			// Splits whole seconds into digits. For example, 125 gives minutes 2 and seconds 5, so
			// minDes 0, minJed 2, sekDes 0, sekJed 5, and the text is the stringTimeDveTacke
			// prefix followed by "02:05".
			int sekundi = currentPlayerPreostaloVreme % 60;
			int minuti = currentPlayerPreostaloVreme / 60;
			
			int sekJed = sekundi % 10;
			int sekDes = sekundi / 10;
			
			int minJed = minuti % 10;
			// minDes is minuti / 10 and is not capped. At 100 minutes or more it has two digits,
			// so the minutes field grows beyond two characters.
			int minDes = minuti / 10;
			textTime.text = stringTimeDveTacke + Convert.ToString (minDes) + Convert.ToString (minJed) + ":" + Convert.ToString (sekDes) + Convert.ToString (sekJed);
		}
	}
	#endregion

	#region Hint Animacije
	/// <summary>
	/// Charges the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds and shows charge as the
	/// button image's fillAmount (0 to 1). hintHint is visible only once the charge reaches the
	/// full time.
	/// </summary>
	public void PuniHint()
	{
		trenutnoVremePunjenjaHint += Time.deltaTime;
		if(trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
		{
			// The visibility check runs before the clamp below. On the frame the charge passes 99
			// percent it is still hidden. The next frame adds deltaTime to the clamped full value,
			// which is no longer below the limit, so hintHint appears.
			hintHint.SetActive(false);
		}
		else
		{
			hintHint.SetActive(true);
		}
		
		
		// Past 99 percent the charge snaps to the full time, so fill becomes exactly 1 and the
		// timer stays bounded instead of growing without limit. For example, with a 30 s charge,
		// 29.8 s exceeds 29.7 s and is set to 30.
		if(trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
		{
			trenutnoVremePunjenjaHint= UKUPNO_VREME_PUNJENJA_HINT;
		}
		
		//setovanje fillAmount slike od timera
		float fill = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
		buttonZaHint.image.fillAmount = fill;
	}
	
	/// <summary>
	/// Runs the hint stars while hintUToku is set. Eight stars each pass through three phases: fly
	/// in, circle, then fade. The target is recomputed every frame from current positions, so the
	/// stars follow an item or the hidden background as it moves.
	/// </summary>
	public void AnimirajHint()
	{
		if(hintUToku)
		{
			timeOfAnimationHintTotal +=Time.deltaTime;
			
			// 100 is the marker for pointing at the portal to the hidden background. Indices 30
			// and up are items inside the hidden background, so their position is relative to that
			// background's current position.
			if(redniBrojPredmetaNaKojiPokazujeHint != 100)
			{
				if(redniBrojPredmetaNaKojiPokazujeHint >= 30)
				{
					krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
				}
				else
				{
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
				}
			}
			else
			{
				krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
				krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;				
			}
			
			// Each star i uses its own phase flags and timers. Rotation uses the shared
			// timeOfAnimationHintTotal, so all stars spin together.
			for(int i=0; i<8; i++)
			{
				if(animacija1HintUToku[i])
				{
					// Star i waits i·KASNJENJE_ZVEZDICE before moving, which spaces the stars into
					// a trail.
					if(timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
					{//animacija1 za zvezdicu i traje 2 sekunde, sa kasnjenjem zvezdice
						// Progress u = (t - delay)/2 runs from 0 to 1 over 2 s. The position is
						// linear from start to target, plus a sine offset of 50·vrednostZumiranja.
						// 18.849552 equals 6 × 3.141592, so the offset completes three full waves
						// and is zero at both ends. The Y target is 50 units below the target.
						trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint 
							+ (krajnjaPozicijaXHint  - pocetnaPozicijaXHint ) * ((timeOfAnimationHint1[i] -i* KASNJENJE_ZVEZDICE) / 2) 
								+ vrednostZumiranja * 50 * Mathf.Sin(18.849552f     *  ( timeOfAnimationHint1[i] -i* KASNJENJE_ZVEZDICE) / 2);
						trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint
							+ (krajnjaPozicijaYHint  -50 - pocetnaPozicijaYHint ) * ((timeOfAnimationHint1[i] -i* KASNJENJE_ZVEZDICE) / 2)
								+ vrednostZumiranja * 50 * Mathf.Sin(18.849552f * ( timeOfAnimationHint1[i] -i* KASNJENJE_ZVEZDICE )/ 2);
						
						// Alpha pulses between 0.7 and 1.0 of the star's base alpha.
						float alphaPomocna = alphaZvezdiceZaHint[i]* ( 0.7f + Mathf.Abs(0.3f * Mathf.Cos(5*timeOfAnimationHint1[i]+ i * KASNJENJE_ZVEZDICE)));
						
						zvezdicaZaHint[i].SetActive(true);
						zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
						zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i] , vrednostZumiranja * sizeZvezdiceZaHint[i] , 0);			
						zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
						
						zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1,1,1, alphaPomocna);
						
						
						// Each star has a twin drawn for the hidden-background view. It is shifted
						// by the hidden camera's X position and lowered by
						// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so the hint is also visible there.
						zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
						zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
						zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i] , vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i] , 0);			
						zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
						
						zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1,1,1, alphaPomocna);
					}
					
					timeOfAnimationHint1[i] +=Time.deltaTime;
					// When the 2 s flight ends, the time already spent past the end carries into
					// phase 2, so the circling continues smoothly instead of jumping back to angle
					// zero.
					if(timeOfAnimationHint1[i] >  2 + i * KASNJENJE_ZVEZDICE)
					{
						animacija1HintUToku[i] = false;
						animacija2HintUToku[i] = true;
						timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2 - i * KASNJENJE_ZVEZDICE;
						timeOfAnimationHint1[i] = 0;

						
					}
					if(timeOfAnimationHint1[i] >  i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <=  2 + i * KASNJENJE_ZVEZDICE)
					{
						animacija1HintUToku[i] = true;
					}
					
				}
				else if(animacija2HintUToku[i])
				{
					
					// Phase 2 circles the target at radius 50·vrednostZumiranja, with an angle of
					// 2·t/VREME_OKRETANJA_ZVEZDICE_HINT2 radians. At t = 0 the star sits directly
					// below the target.
					trenutnaPozicijaXZvezdiceZaHint[i] =  krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] =  krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					
					float alphaPomocna = alphaZvezdiceZaHint[i]* ( 0.7f + Mathf.Abs(0.3f * Mathf.Cos(5*timeOfAnimationHint1[i]+ i * KASNJENJE_ZVEZDICE)));
					
					zvezdicaZaHint[i].SetActive(true);
					zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
					zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i] , vrednostZumiranja * sizeZvezdiceZaHint[i] , 0);			
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1,1,1, alphaPomocna);
					
					
					zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i] , vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i] , 0);			
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1,1,1, alphaPomocna);
					
					timeOfAnimationHint2[i] +=Time.deltaTime;
					// After 5 s of circling it switches to the fade phase. The timer is carried
					// over unchanged, so phase 3 starts at about 5 s and keeps the same orbit.
					if(timeOfAnimationHint2[i] > 5)
					{
						animacija2HintUToku[i] = false;
						animacija3HintUToku[i] = true;
						timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
						timeOfAnimationHint2[i] = 0;
					}
					
				}
				else if(animacija3HintUToku[i])
				{
					trenutnaPozicijaXZvezdiceZaHint[i] =  krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] =  krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
					
					// The fade subtracts (t - 5)/2 from the base alpha and clamps at 0. With base
					// alpha 1, it reaches 0 exactly at t = 7.
					float alphaPomocna = alphaZvezdiceZaHint[i]-  ( timeOfAnimationHint3[i] -5)/2; 
					if(alphaPomocna <= 0)
					{
						alphaPomocna = 0;
					}
					zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
					zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i] , vrednostZumiranja * sizeZvezdiceZaHint[i] , 0);			
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1,1,1, alphaPomocna);
					
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i] , vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i] , 0);			
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
					
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1,1,1, alphaPomocna);
					
					timeOfAnimationHint3[i] +=Time.deltaTime;
					// At 7 s both copies are hidden. When star 7 finishes, the whole hint ends.
					// With a positive delay, star 7 starts last and its later phases have fixed
					// lengths, so it is the last star to finish.
					if(timeOfAnimationHint3[i] >= 7)
					{
						zvezdicaZaHint[i].SetActive(false);
						zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
						
						if(i == 7)
						{
							hintUToku = false;
						}
						animacija3HintUToku[i] = false;
					}
					
					
				}
			}
		}
	}
	
	/// <summary>
	/// Returns true when any of the six search slots holds an item. 999 marks an empty slot.
	/// </summary>
	public bool DaLiPostojiHintUProstoriji()
	{
		bool daLi = false;
		int brHintova = 0;
		
		for(int i=0; i<6 ; i++)
		{
			if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
			{
				brHintova++;
			}
		}
		
		if(brHintova > 0)
		{
			daLi = true;
		}
		
		return daLi;
	}
	
	/// <summary>
	/// Returns true when any filled search slot holds an index of 30 or more, the range this code
	/// treats as items in the hidden background.
	/// </summary>
	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
	{
		bool daLi = false;
		int brHintova = 0;
		
		for(int i=0; i<6 ; i++)
		{
			if(nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] !=999)
			{
				brHintova++;
			}
		}
		
		if(brHintova > 0)
		{
			daLi = true;
		}
		
		return daLi;
	}
	
	
	/// <summary>
	/// Arms a new hint for the given background. 0 is the main view; any other value is the hidden
	/// background. If nothing is being searched, it only clears the star phases and timers. It does
	/// not set hintUToku itself.
	/// </summary>
	public void PostaviPocenteVrednostiZaHint(int brojPozadine)
	{
		
		int brojPozadineIntTemp = brojPozadine;

		if(DaLiPostojiHintUProstoriji())
		{
			for(int i=0 ; i < 8; i++)
			{
				if(i==0)
				{
					animacija1HintUToku[i] = true;
				}
				else
				{
					animacija1HintUToku[i] = true;
				}
				
				animacija2HintUToku[i] = false;
				animacija3HintUToku[i] = false;
			}
			
			// Every hint flight starts from the same fixed screen point.
			pocetnaPozicijaXHint = -923;
			pocetnaPozicijaYHint = -485;
			
			if(brojPozadineIntTemp == 0)
			{
				//odredjujem redni broj trazenog predmeta, nasumicno medju trazenima
				int brojac = 0;//do 6
				int brojac0 = 0;
				int[] temp = new int[15];
				// Collects the filled slots into temp, keeping order, so brojac ends up as the
				// number of candidates, at most 6.
				for(int i=0 ; i<6; i++)
				{
					if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
					{
						temp[brojac0] = nizIndexaDaLiSeTraziDatiPredmet[i];
						brojac0++;
						brojac++;//max 6
					}
				}
				
				
				// The integer Random.Range excludes its upper bound, so this picks one of temp[0]
				// to temp[brojac-1].
				int randomIndex = UnityEngine.Random.Range(0, brojac);
				
				// From the main view, a chosen hidden-background item is not pointed at directly.
				// The stars go to the portal instead, and index 100 tells AnimirajHint to keep
				// tracking the portal.
				if(temp[randomIndex] < 30)
				{
					//sledeca pozicija vidljivog
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta [temp[randomIndex]];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta [temp[randomIndex]];
					
					redniBrojPredmetaNaKojiPokazujeHint = temp[randomIndex];
				}
				else
				{
					//pokazuje na portu do skrivene pozadine
					krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
					krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
					
					redniBrojPredmetaNaKojiPokazujeHint = 100;
				}
			
			}
			else
			{
				//nalazim za koji je predmet hint... u skrivenoj pozadini
				int brojac = 0;//max do 6
				int brojac0 = 0;
				int[] temp = new int[15];
				// In the hidden background only slots with index 30 or more are candidates, and
				// the target is offset by the background's current position.
				for(int i=0 ; i<6; i++)
				{
					if(nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] !=999)
					{
						temp[brojac0] = nizIndexaDaLiSeTraziDatiPredmet[i];
						brojac0++;
						brojac++;//max 6
					}
				}
				
				int randomIndex = UnityEngine.Random.Range(0, brojac);//max 6
				
				//sledeca pozicija predmeta u skrivenoj pozadini
				krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta [temp[randomIndex]];
				krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta [temp[randomIndex]];
				
				redniBrojPredmetaNaKojiPokazujeHint = temp[randomIndex];
			}
			
			for(int i=0; i < 8; i++)
			{
				trenutnaPozicijaXZvezdiceZaHint[i]  =  pocetnaPozicijaXHint ;
				trenutnaPozicijaYZvezdiceZaHint[i]  =  pocetnaPozicijaYHint ;
				
			}
			
			
			for(int i=0 ; i < 8; i++)
			{
				timeOfAnimationHint1[i] = 0;
				timeOfAnimationHint2[i] = 0;
				timeOfAnimationHint3[i] = 0;
			}
			timeOfAnimationHintTotal = 0;
			// Using a hint empties the charge, so PuniHint starts filling the button again from
			// zero.
			trenutnoVremePunjenjaHint = 0;
			
			zvezdicaZaHint[0].SetActive(true);
			zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
			
			for(int i=0; i < 8; i++)
			{
				zvezdicaZaHint[i].SetActive(true);
				// sortingOrder 100 - i draws star 0 on top and each later star beneath the one
				// before it.
				zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100- i;
				
				zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
				zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100- i;
				
			}

			
		}
		else
		{
			
			
			for(int i=0 ; i < 8; i++)
			{
				if(i==0)
				{
					animacija1HintUToku[i] = false;
				}
				else
				{
					animacija1HintUToku[i] = false;
				}
				
				animacija2HintUToku[i] = false;
				animacija3HintUToku[i] = false;
			}		
			
			for(int i=0 ; i < 8; i++)
			{
				timeOfAnimationHint1[i] = 0;
				timeOfAnimationHint2[i] = 0;
				timeOfAnimationHint3[i] = 0;
			}
			timeOfAnimationHintTotal = 0;
			
		}
	}
	
	/// <summary>
	/// Stops the hint at once: phases are cleared, stars return to the start point with their base
	/// alpha, and both copies are hidden. The index -100 matches neither an item nor the portal
	/// marker 100. The charge timer is left unchanged, so the button keeps its current fill.
	/// </summary>
	public void NasilnoOkoncajHint()
	{
		hintUToku = false;
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		
		for(int i=0 ; i < 8; i++)
		{
			
			animacija1HintUToku[i] = false;
			
			
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}
		
		pocetnaPozicijaXHint = -923;
		pocetnaPozicijaYHint = -485;
		
		for(int i=0; i < 8; i++)
		{
			trenutnaPozicijaXZvezdiceZaHint[i]  =  pocetnaPozicijaXHint ;
			trenutnaPozicijaYZvezdiceZaHint[i]  =  pocetnaPozicijaYHint ;
			zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1,1,1, alphaZvezdiceZaHint[i]);
			
			zvezdicaZaHint[i].SetActive(false);
				
			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1,1,1, alphaZvezdiceZaHint[i]);
			
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
		}
		
		
		for(int i=0 ; i < 8; i++)
		{
			timeOfAnimationHint1[i] = 0;
			timeOfAnimationHint2[i] = 0;
			timeOfAnimationHint3[i] = 0;
		}
		timeOfAnimationHintTotal = 0;
		
	}
	#endregion

	/// <summary>
	/// The level counts as complete when no item is both searched (1) and not found (0). If nothing
	/// is searched at all, it returns true. All 40 entries are checked on every call.
	/// </summary>
	public bool LevelCompleted()
	{
		bool levelCompleted =true;
		for(int i=0; i < 40; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				levelCompleted = false;
			}
		}
		return levelCompleted;
	}
}
