/*
 * Runs a recurring burst of up to ten short-lived star sprites that appear around the port
 * position, drift, fade in and fade out; also formats point totals above 999 into two text fields
 * and fills a fixed table of animal positions. The star animation keeps its state in parallel
 * per-star arrays indexed 0 to 9 (position, drift, alpha, scale, elapsed time, start delay), plus
 * one flag that says whether any star is running. A 20-second timer starts each burst, and it only
 * advances while PostojiSkriveniPredmetUSkrivenojPozadini reports true. Every timer here grows by
 * Time.deltaTime on each call, so the animation method is meant to be called once per frame.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour 
{
	/// <summary>
	/// Each call works in stages: a trigger check that resets the burst, a launch pass that starts
	/// stars whose delay has turned positive, and an animate pass that moves, fades and retires
	/// running stars. At the end, the any-running flag is recomputed from the per-star flags.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{
		float greska = Time.deltaTime;
		
		// The timer is not reset while no hidden item exists, so it pauses and later resumes from
		// where it stopped.
		if(PostojiSkriveniPredmetUSkrivenojPozadini() == true)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += greska;
		}
		
		// Once more than 20 seconds have built up, star 0 is started at once and the other slots
		// are scheduled.
		if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			
			
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
			
			// The spawn point is jittered by up to 5 units on each axis around the port's current
			// position.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
			
			// Each star keeps two coordinate sets, one for the normal view and one for the
			// enlarged view. At zoom 1, the current position is the normal coordinate and the
			// enlarged one is twice it. At any other zoom, the current position is taken as the
			// enlarged coordinate and the normal one is half its offset from the background
			// centre: a current x of 300 with centre 100 gives a normal x of 100.
			if(vrednostZumiranja == 1.0f)
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				float centarEkranaKoordinataXKojUmanjivazvezdicu = pozadinaCentarXOsa;
				float centarEkranaKoordinataYKojUmanjivazvezdicu = pozadinaCentarYOsa;
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - centarEkranaKoordinataXKojUmanjivazvezdicu);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - centarEkranaKoordinataYKojUmanjivazvezdicu);
				
			}
			
			// Drift is random in -2..2 on each axis, and the animate pass later scales it by 30
			// times the frame time.
			ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
			
			
			
			// The star starts fully transparent; from the first animated frame, the fade pass
			// recomputes alpha from elapsed time.
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			
			ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, 
			                                                  MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], 
			                                                                            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
			// The applied scale is the random scale times the current zoom, with z kept at 1.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * 
			                                                                         ppScaleZvezdiceSkrivenePozadine[0], 
			                                                                         vrednostZumiranja * 
			                                                                         ppScaleZvezdiceSkrivenePozadine[0], 
			                                                                         1);
			
			// Slot i waits i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Slot 0 gets zero
			// delay, so when the frame time is positive the launch pass below picks it up in this
			// same frame. That pass re-rolls its position, drift and scale and sets alpha to 1.
			for(int i = 0; i < 10; ++i)                                                               
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * 
				PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
	
		}
		
		// The launch pass only runs while the flag is set, and the flag is recomputed at the end
		// from running stars only. So a star still waiting when every running star has finished
		// stays waiting until the next trigger rewrites the schedule.
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
		{
			for(int i = 0; i < 10; ++i)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += greska;
				
				// A positive delay means this slot's turn has come. The setup matches the trigger
				// branch, except that alpha starts at 1.
				if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0)
				{
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					
					
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
					
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
					
					if(vrednostZumiranja == 1.0f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else
					{
						float centarEkranaKoordinataXKojUmanjivazvezdicu = pozadinaCentarXOsa;
						float centarEkranaKoordinataYKojUmanjivazvezdicu = pozadinaCentarYOsa;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - centarEkranaKoordinataXKojUmanjivazvezdicu);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - centarEkranaKoordinataYKojUmanjivazvezdicu);						
					}
					
					ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f, 2.0f);
					
					
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
					
					ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, 
					                                                  MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					
					
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], 
					                                                                            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * 
					                                                                         ppScaleZvezdiceSkrivenePozadine[i], 
					                                                                         vrednostZumiranja * 
					                                                                         ppScaleZvezdiceSkrivenePozadine[i], 
					                                                                         1);
					
					// Pushing the delay to -1000 stops this slot from launching again; the next
					// trigger overwrites it with a fresh schedule.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;
					
				}
			}
			
			
			for(int i = 0; i < 10; ++i)
			{
				if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
				{
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += greska;
					
					// Each star lives 1.5 seconds of accumulated frame time. After that, all its
					// values are zeroed and its object is hidden.
					if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;
						ppPomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
						ppPomerajYZvezdiceSkrivenePozadine[i] = 0.0f;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
						
						ppAlphaZvezdiceSkrivenePozadine[i] = 0.0f;
						
						ppScaleZvezdiceSkrivenePozadine[i] = 0.0f;
						
						// The delay takes the value of
						// LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X. If that value is
						// positive, the launch pass restarts this slot the next time it runs.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
						
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
						
					}
					else
					{				
						// Movement is 30 units per second times the drift, so a drift of 2 moves
						// 60 units per second. The enlarged coordinates move twice as far, to keep
						// the two-times mapping set at launch.
						float greska2 = Time.deltaTime * 30.0f;
						
						// ovde radi animiranje zvezdice koja se ispisuje od porta do skrivene pozadine
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += greska2 * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += greska2 * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * greska2 * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * greska2 * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += greska2 * ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += greska2 * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						// Fade curve: alpha is 5t clamped to 1, so the star is fully visible from
						// 0.2 s. After 1 s it falls linearly to 0 at 1.5 s; for example, t = 1.25
						// gives 0.5.
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
						{
							ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if(ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f) 
							{
								ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
							}
						}
						else
						{
							ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - 
								(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 
									0.5f;
						}
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], 
						                                                                            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * 
						                                                                         ppScaleZvezdiceSkrivenePozadine[i], 
						                                                                         vrednostZumiranja * 
						                                                                         ppScaleZvezdiceSkrivenePozadine[i], 
						                                                                         1);
					}
				}
			}
			
		}
		
		// The flag ends true only if at least one slot is still animating.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for(int i = 0; i < 10; ++i)
		{
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}
	
	/// <summary>
	/// Writes textScore only for values above 999; smaller values leave the text as it was. The
	/// leading part is the quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, and hundreds,
	/// tens and units come from the remainder via 100 and 10. Each digit is converted on its own,
	/// so zeros are kept: a remainder of 45 becomes "045". stringZaLokalizacijuHiljada sits between
	/// the leading part and those three digits.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if (brojPoena > 999)
		{
			int hiljade = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;

			int stotine = brojPoena / 100;
			brojPoena = brojPoena % 100;
			
			int desetice = brojPoena / 10;
			brojPoena = brojPoena % 10;

			textScore.text = System.Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + 
							 System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + 
							 System.Convert.ToString(brojPoena);
		}
	}
	
	/// <summary>
	/// Uses the same digit split and separator as LokalizujPrikazTextScore but writes to
	/// textLevelCompletedPoints; values up to 999 change nothing.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if (brojPoena > 999)
		{
			int hiljade = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			
			int stotine = brojPoena / 100;
			brojPoena = brojPoena % 100;
			
			int desetice = brojPoena / 10;
			brojPoena = brojPoena % 10;
			
			textLevelCompletedPoints.text = System.Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + 
				System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + 
					System.Convert.ToString(brojPoena);
		}
	}
	
	
	/// <summary>
	/// The body is empty, so calling it changes no state.
	/// </summary>
	public void InicijalizujPodatkePomocneKamere()
	{
		// nema potrebe da pravimo pomocne kamere ni za sta ovde
	}
	
	
	/// <summary>
	/// Fills 180 entries (15 groups of 12) of pozicijaZivotinjeX/Y with the same twelve fixed
	/// points. Entry k gets the point for k mod 12, so both arrays must hold at least 180 items.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
		for(int i = 0; i < 15; ++i)
		{
			// Slots 0-5 are the two left columns (x -640 and -260) over three rows (y 340, 40,
			// -260). Slots 6-11 repeat those rows for the right columns at x 250 and 630. For
			// example, entry 19 is slot 7, which gives (630, 340).
			pozicijaZivotinjeX[i * 12] = -640;
			pozicijaZivotinjeY[i * 12] = 340;
			
			pozicijaZivotinjeX[1 + i * 12] = -260;
			pozicijaZivotinjeY[1 + i * 12] = 340;
			
			pozicijaZivotinjeX[2 + i * 12] = -640;
			pozicijaZivotinjeY[2 + i * 12] = 40;
			
			pozicijaZivotinjeX[3 + i * 12] = -260;
			pozicijaZivotinjeY[3 + i * 12] = 40;
			
			pozicijaZivotinjeX[4 + i * 12] = -640;
			pozicijaZivotinjeY[4 + i * 12] = -260;
			
			pozicijaZivotinjeX[5 + i * 12] = -260;
			pozicijaZivotinjeY[5 + i * 12] = -260;
			
			pozicijaZivotinjeX[6 + i * 12] = 250;
			pozicijaZivotinjeY[6 + i * 12] = 340;
			
			pozicijaZivotinjeX[7 + i * 12] = 630;
			pozicijaZivotinjeY[7 + i * 12] = 340;
			
			pozicijaZivotinjeX[8 + i * 12] = 250;
			pozicijaZivotinjeY[8 + i * 12] = 40;
			
			pozicijaZivotinjeX[9 + i * 12] = 630;
			pozicijaZivotinjeY[9 + i * 12] = 40;
			
			pozicijaZivotinjeX[10 + i * 12] = 250;
			pozicijaZivotinjeY[10 + i * 12] = -260;
			
			pozicijaZivotinjeX[11 + i * 12] = 630;
			pozicijaZivotinjeY[11 + i * 12] = -260;
		}		
	}

}
