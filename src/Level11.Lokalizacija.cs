/*
 * Runs a timed burst of up to ten sparkle objects around the hidden background's portal, formats
 * large point totals with a thousands separator for two text fields, and fills a fixed table of
 * animal positions. The sparkle method uses Time.deltaTime for all its timers, so it assumes one
 * call per frame. A trigger timer advances only while a hidden item exists in the hidden
 * background. Each burst gives every star a staggered start delay. A started star fades in, drifts
 * and fades out over 1.5 seconds, then is reset and hidden. Per-star state lives in parallel
 * arrays indexed 0 to 9, and a flag saying whether any star is animating gates the scheduling and
 * animation loops on the next call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour {

	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis() 
	{
		// Read once, so the trigger timer, the start delays and every star's lifetime all advance
		// by the same frame time in one call.
		float deltaTimeZaPpAnimiranjeZvezdicaNaSkrivenojPozadini = Time.deltaTime;
		
		
		// While PostojiSkriveniPredmetUSkrivenojPozadini is false the trigger timer freezes at its
		// value, but stars already running keep animating below.
		if( PostojiSkriveniPredmetUSkrivenojPozadini() )
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaTimeZaPpAnimiranjeZvezdicaNaSkrivenojPozadini;
			
		// The trigger threshold is 1000 times PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE, while stars
		// inside one burst are spaced 10 times that constant apart.
		if( ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE*(1000) )
		{
			// Reset before seeding, so the next burst waits a full threshold again.
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
			
			// Star 0 is seeded here with alpha 0. Its start delay is set to 0 below, so the
			// scheduling loop in this same call sees it turn positive after adding deltaTime and
			// seeds it again with new random values and alpha 1.
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0f;
			// Each star starts within plus or minus 5 units of the current portal position on both
			// axes.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f,5f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f,5f);
			// Two coordinate pairs are kept per star. At zoom 1 the enlarged pair is twice the
			// position. At any other zoom the enlarged pair equals the position and the normal
			// pair is half the offset from the background centre: with centre X 100 and position X
			// 300, enlarged X is 300 and normal X is 100.
			if( vrednostZumiranja == 1f )
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0]; // pomerajZoom == 1
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0]; // pomerajZoom == 1
			}
			else // 0.5f
			{
				float pomerajX = pozadinaCentarXOsa; // pomerajZoom == 0.5f
				float pomerajY = pozadinaCentarYOsa; // pomerajZoom == 0.5f
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ((0.5f)*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]-pomerajX)); // pomerajZoom == 0.5f
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ((0.5f)*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]-pomerajY));
			}
			// Drift per axis is in [-2, 2]. The animation loop scales it by 30 per second, so a
			// star moves at most 60 units per second on each axis.
			ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2f,2f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2f,2f);
			ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
			// The random scale is multiplied by the current zoom value every time it is applied to
			// the transform.
			ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE , MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0],0f);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0],1f);			
			
			// Star k gets a start delay of minus 10·k times the constant. With constant w, star 3
			// starts after 30w seconds of accumulated frame time.
			for(int k=0;k<10;k++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[k] = -k*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE; // ZA 10 ZVEZDICA, svaka sledeca 0.2 sekunde kasnije
			}
		 }
		
		// Pending delays advance only while this flag is true. That needs at least one star
		// animating, as recomputed at the end of the previous call or set by the trigger above.
		if( ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine ) // ZA 10 ZVEZDICA
		{
			for(int k=0;k<10;k++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[k] += deltaTimeZaPpAnimiranjeZvezdicaNaSkrivenojPozadini;
				// A delay that turns positive marks the star's start. The setup mirrors the
				// trigger block but uses full alpha.
				if( ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[k] > 0f ) // pocetak animacije zvezdice
				 {
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[k] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[k] = 0f;
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[k] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f,5f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[k] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f,5f);
					if( vrednostZumiranja == 1f )
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[k] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[k];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[k] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[k];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[k] = 2f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[k]; // pomerajZoom == 1
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[k] = 2f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[k]; // pomerajZoom == 1
					}
					else // 0.5f
					{
						float pomerajX = pozadinaCentarXOsa; // pomerajZoom == 0.5f
						float pomerajY = pozadinaCentarYOsa; // pomerajZoom == 0.5f
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[k] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[k];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[k] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[k];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[k] = ((0.5f)*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[k]-pomerajX)); // pomerajZoom == 0.5f
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[k] = ((0.5f)*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[k]-pomerajY));
					}
					ppPomerajXZvezdiceSkrivenePozadine[k] = Random.Range(-2f,2f);
					ppPomerajYZvezdiceSkrivenePozadine[k] = Random.Range(-2f,2f);
					ppAlphaZvezdiceSkrivenePozadine[k] = 1f;    
					ppScaleZvezdiceSkrivenePozadine[k] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE , MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[k] = true;
					ppZvezdiceZaPortDoSkrivenePozadine[k].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[k].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[k],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[k],0f);
					ppZvezdiceZaPortDoSkrivenePozadine[k].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[k]);
					ppZvezdiceZaPortDoSkrivenePozadine[k].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[k],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[k],1f);
					// Pushing the delay to -1000 stops the check above from seeding this star
					// again while it animates.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[k] = -1000f;
				}
				
			}
			
			for(int k=0;k<10;k++)
			{
				if( ppAnimiranjeUTokuZvezdiceSkrivenePozadine[k] )
				{
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[k] += deltaTimeZaPpAnimiranjeZvezdicaNaSkrivenojPozadini;
					// Past 1.5 seconds every per-star value is cleared and the object deactivated.
					// Clearing the animating flag removes the star from the recomputation at the
					// end of the method.
					if( ppVremeAnimiranjaZvezdiceSkrivenePozadine[k] > 1.5f ) // realizacija fade out je 0.5 sekundi + 1.0 sekunda za realizaciju ostalih radnji
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[k] = 0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[k] = 0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[k] = 0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[k] = 0f;
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[k] = 0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[k] = 0f;
						ppPomerajXZvezdiceSkrivenePozadine[k] = 0f;
						ppPomerajYZvezdiceSkrivenePozadine[k] = 0f;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[k] = 0f;
						ppAlphaZvezdiceSkrivenePozadine[k] = 0f;    
						ppScaleZvezdiceSkrivenePozadine[k] = 0f;
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[k] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[k] = false;
						ppZvezdiceZaPortDoSkrivenePozadine[k].SetActive(false);
					}
					else // 0.5f - realizacija fade out, 1.0 - realizacija ostalih radnji
					{
						// The step is 30 times deltaTime. The enlarged pair moves by twice the
						// step applied to the normal pair and the position.
						float deltaTimeZaPp = Time.deltaTime*(30f);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[k] += deltaTimeZaPp*ppPomerajXZvezdiceSkrivenePozadine[k];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[k] += deltaTimeZaPp*ppPomerajYZvezdiceSkrivenePozadine[k];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[k] += 2f*deltaTimeZaPp*ppPomerajXZvezdiceSkrivenePozadine[k];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[k] += 2f*deltaTimeZaPp*ppPomerajYZvezdiceSkrivenePozadine[k];
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[k] += deltaTimeZaPp*ppPomerajXZvezdiceSkrivenePozadine[k];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[k] += deltaTimeZaPp*ppPomerajYZvezdiceSkrivenePozadine[k];
						// During fade-in alpha is 5 times the elapsed time, clamped to 1. It
						// reaches full opacity at 0.2 seconds and holds until 1 second.
						if( ppVremeAnimiranjaZvezdiceSkrivenePozadine[k] <= 1f ) // (1 - 0) * (1/0.2) = 5
						{
							ppAlphaZvezdiceSkrivenePozadine[k] = (5)*(ppVremeAnimiranjaZvezdiceSkrivenePozadine[k]);
							if( ppAlphaZvezdiceSkrivenePozadine[k] > 1f ) ppAlphaZvezdiceSkrivenePozadine[k] = 1f;
						}
						else // (1.5 - ppVremeAnimiranjaZvezdiceSkrivenePozadine[k]) / 0.5
						{
							// Alpha falls linearly from 1 at 1 second to 0 at 1.5 seconds; at 1.25
							// seconds it is 0.5.
							ppAlphaZvezdiceSkrivenePozadine[k] = (1f) - ((ppVremeAnimiranjaZvezdiceSkrivenePozadine[k]-1f)/(0.5f));
						}
						
						ppZvezdiceZaPortDoSkrivenePozadine[k].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[k],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[k],0f);
						ppZvezdiceZaPortDoSkrivenePozadine[k].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[k]);
						ppZvezdiceZaPortDoSkrivenePozadine[k].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[k],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[k],1f);
					}
				}
			}	
			
		}
		
		// Rebuilt from scratch each call, true only if some star's animating flag is still set.
		// This is what lets pending delays keep advancing on the next call.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for(int k=0;k<10;k++)
		{
			if( ppAnimiranjeUTokuZvezdiceSkrivenePozadine[k] )
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}
	

	//----------- LocalizationManager ---------------
	public void LokalizujPrikazTextScore( int brojPoena )
	{
		// For 999 or less, textScore is left unchanged. Larger values split into a leading part,
		// from division by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, and three single digits.
		if( brojPoena > 999 ) // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED
		{
			int hiljade = brojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena%(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED);
			// Float division followed by a truncating cast matches integer division for
			// non-negative values. A remainder of 345 gives 3 hundreds, then 45 gives 4 tens and 5
			// units.
			int stotine = (int)(((float)brojPoena)/((float)100));
			brojPoena = brojPoena%100;
			int desetice = (int)(((float)brojPoena)/((float)10));
			brojPoena = brojPoena%10;
			int jedinice = brojPoena;
			// With a divisor of 1000 the low three digits are zero-padded: 1005 shows as 1, then
			// stringZaLokalizacijuHiljada, then 005.
			textScore.text = System.Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice);
		}
	}
	//-----------------------------------------------
	//----------- LocalizationManager ---------------
	public void LokalizujPrikazTextLevelCompleted( int brojPoena )
	{
		// The same split as the score method, but it writes textLevelCompletedPoints and likewise
		// leaves it untouched for 999 or less.
		if( brojPoena > 999 ) // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED
		{
			int hiljade = brojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena%(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED);
			int stotine = (int)(((float)brojPoena)/((float)100));
			brojPoena = brojPoena%100;
			int desetice = (int)(((float)brojPoena)/((float)10));
			brojPoena = brojPoena%10;
			int jedinice = brojPoena;
			textLevelCompletedPoints.text = System.Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice);
		}
	}
	//-----------------------------------------------	
	
	public void InicijalizujPodatkePomocneKamere()
	{
	}

	/// <summary>
	/// Fills 15 blocks of 12 entries, indices 0 to 179, so both position arrays need at least 180
	/// elements. Every block gets the identical layout.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
		for(int i=0;i<15;i++)
		{
			// Slots 0 to 5 form a left grid of two columns (X -640 and -260) by three rows (Y 340,
			// 40, -260), ordered row by row.
			pozicijaZivotinjeX[0+12*i]  = -640;
			pozicijaZivotinjeY[0+12*i]  = 340;
			pozicijaZivotinjeX[1+12*i]  = -260;
			pozicijaZivotinjeY[1+12*i]  = 340;
			pozicijaZivotinjeX[2+12*i]  = -640;
			pozicijaZivotinjeY[2+12*i]  = 40;
			pozicijaZivotinjeX[3+12*i]  = -260;
			pozicijaZivotinjeY[3+12*i]  = 40;
			pozicijaZivotinjeX[4+12*i]  = -640;
			pozicijaZivotinjeY[4+12*i]  = -260;
			pozicijaZivotinjeX[5+12*i]  = -260;
			pozicijaZivotinjeY[5+12*i]  = -260;

			// Slots 6 to 11 repeat that grid on the right, with columns at X 250 and 630 and the
			// same three rows.
			pozicijaZivotinjeX[6+12*i]  = 250;
			pozicijaZivotinjeY[6+12*i]  = 340;
			pozicijaZivotinjeX[7+12*i]  = 630;
			pozicijaZivotinjeY[7+12*i]  = 340;
			pozicijaZivotinjeX[8+12*i]  = 250;
			pozicijaZivotinjeY[8+12*i]  = 40;
			pozicijaZivotinjeX[9+12*i]  = 630;
			pozicijaZivotinjeY[9+12*i]  = 40;
			pozicijaZivotinjeX[10+12*i] = 250;
			pozicijaZivotinjeY[10+12*i] = -260;
			pozicijaZivotinjeX[11+12*i] = 630;
			pozicijaZivotinjeY[11+12*i] = -260;
		}
		
	}

}
