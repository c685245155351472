/*
 * Runs a timed sparkle of up to ten star objects around the hidden-background port, writes point
 * totals with a thousands separator into two UI texts, and fills a table of animal positions. The
 * star method advances by Time.deltaTime, so it is meant to be called once per frame. It shares
 * with the rest of Level08 the parallel per-star arrays, each indexed 0 to 9, plus the zoom value
 * and background centre. The two text methods change their text only for values above 999.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level08 : MonoBehaviour {

	/// <summary>
	/// Keeps a timer that re-arms the whole sparkle cycle every 20 seconds. It then starts stars
	/// whose delay has expired, moves and fades active stars, and retires stars after 1.5 seconds.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{
		float float0=Time.deltaTime;
		if(PostojiSkriveniPredmetUSkrivenojPozadini()==true)
		{
			// The timer grows only while a hidden item exists, so the 20-second wait pauses when
			// there is none.
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine+=float0;
		}
		if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine>20.0f)
		{
			// Resetting to zero here makes the next burst wait another full 20 seconds of
			// accumulated time.
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine=0.0f;
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0]=true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0]=0.0f;
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]=aktuelnaPozicijaXPortaDoSkrivenePozadine+Random.Range(-5.0f,5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]=aktuelnaPozicijaYPortaDoSkrivenePozadine+Random.Range(-5.0f,5.0f);
			// Two coordinate sets are kept in step. At zoom 1 the magnified pair is twice the base
			// pair. At any other zoom the current position is taken as magnified, and the base is
			// half its offset from the background centre. For example, position 100 with centre 20
			// gives base 40 and magnified 100.
			if(vrednostZumiranja==1.0f)
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0]=2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0]=2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				float xos=pozadinaCentarXOsa;
				float yos=pozadinaCentarYOsa;
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0]=0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]-xos);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0]=0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]-yos);
			}
			
			// Drift per star is random in -2..2 on each axis and is applied at 30 times deltaTime
			// per frame.
			ppPomerajXZvezdiceSkrivenePozadine[0]=Random.Range(-2.0f,2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0]=Random.Range(-2.0f,2.0f);
			
			// Star 0 starts invisible here. Its delay is set to 0 below, so the start loop also
			// takes it in this same frame whenever deltaTime is positive.
			ppAlphaZvezdiceSkrivenePozadine[0]=0.0f;
			ppScaleZvezdiceSkrivenePozadine[0]=Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0]=true;
			this.ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			this.ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition=new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0],0.0f);
			
			this.ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[0]);
			this.ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale=new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0],1.0f);
			for(int i=0;i<10;i++)
			{
				// Staggers the start times. Star i waits i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE
				// seconds, counted only while the animation flag stays true.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]=-i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		}
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine==true)
		{
			for(int i=0;i<10;i++)
			{
				// Delays advance only inside this block, that is, while at least one star is
				// animating.
				this.ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]+=float0;
				if(this.ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]>0.0f)
				{
					this.ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]=true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]=0.0f;
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]=aktuelnaPozicijaXPortaDoSkrivenePozadine+Random.Range(-5.0f,5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]=aktuelnaPozicijaYPortaDoSkrivenePozadine+Random.Range(-5.0f,5.0f);
					if(vrednostZumiranja==1.0f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else
					{
						float xos=pozadinaCentarXOsa;
						float yos=pozadinaCentarYOsa;
					
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]-xos);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]-yos);
					}
					ppPomerajXZvezdiceSkrivenePozadine[i]=Random.Range(-2.0f,2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i]=Random.Range(-2.0f,2.0f);
					
					// Stars launched by this loop begin fully opaque. The fade-in formula below
					// takes over from the next frame.
					ppAlphaZvezdiceSkrivenePozadine[i]=1.0f;
					ppScaleZvezdiceSkrivenePozadine[i]=Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]=true;
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition=new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0.0f);
					this.ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[i]);
					this.ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale=new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],1.0f);
					// The large negative delay keeps this star from being relaunched until the
					// next 20-second burst rewrites the delays.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]=-1000.0f;
				}
			}
			for(int i=0;i<10;i++)
			{
				if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]==true)
				{
					
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]+=float0;
					// At 1.5 seconds every per-star value is zeroed and the object is deactivated.
					if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]>1.5f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=0.0f;
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]=0.0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]=0.0f;
						ppPomerajXZvezdiceSkrivenePozadine[i]=0.0f;
						ppPomerajYZvezdiceSkrivenePozadine[i]=0.0f;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]=0.0f;
						ppAlphaZvezdiceSkrivenePozadine[i]=0.0f;
						ppScaleZvezdiceSkrivenePozadine[i]=0.0f;
						// The delay is parked at this constant rather than the -1000 used at
						// launch.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]=LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]=false;
						this.ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else
					{
						float msFinalX=Time.deltaTime*30.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]+=msFinalX*ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]+=msFinalX*ppPomerajYZvezdiceSkrivenePozadine[i];
						// Magnified coordinates move twice as far per frame as the base ones,
						// keeping the 2x relation set at launch.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]+=2.0f*msFinalX*ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]+=2.0f*msFinalX*ppPomerajYZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]+=msFinalX*ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]+=msFinalX*ppPomerajYZvezdiceSkrivenePozadine[i];

						// Alpha rises as 5t, so it reaches full opacity at 0.2 seconds and is
						// clamped there until t reaches 1.
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]<=1.0f)
						{
							ppAlphaZvezdiceSkrivenePozadine[i]=5.0f*ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if(ppAlphaZvezdiceSkrivenePozadine[i]>1.0f)
							{
								ppAlphaZvezdiceSkrivenePozadine[i]=1.0f;
							}
						}
						else
						{
							// Alpha then falls linearly to zero at 1.5 seconds. For example, t =
							// 1.25 gives 1 - 0.25/0.5 = 0.5.
							ppAlphaZvezdiceSkrivenePozadine[i]=1.0f-(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]-1.0f)/(0.5f);
						}
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition=new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0.0f);
						this.ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[i]);
						// Scale follows the current zoom value every frame, so a zoom change
						// resizes active stars immediately.
						this.ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale=new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],1.0f);
					}
				}
			}
			
		}
		// Recomputes the flag from scratch. Once no star is animating, pending delays stop
		// advancing until the next burst.
		this.ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
		for(int i=0;i<10;i++)
		{
			if(this.ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]==true)
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;
			}
		}
	}
	
	/// <summary>
	/// Values of 999 or less leave textScore unchanged.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if(brojPoena>999)
		{
			// The leading part is the quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED. The
			// remainder is then split into hundreds, tens and units.
			int hiljade=brojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena=brojPoena%MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int stotine=brojPoena/100;
			brojPoena=brojPoena%100;
			int desetice=brojPoena/10;
			brojPoena=brojPoena%10;
			int jedinice=brojPoena;
			// Each of the three lower digits is written separately, so zeros are kept. For
			// example, a remainder of 45 is shown as 045 after the separator.
			textScore.text = System.Convert.ToString(hiljade)+stringZaLokalizacijuHiljada+System.Convert.ToString(stotine)+System.Convert.ToString(desetice)+System.Convert.ToString(jedinice);
		}
	}

	/// <summary>
	/// Uses the same digit split as LokalizujPrikazTextScore but writes to
	/// textLevelCompletedPoints. It also leaves that text unchanged for values of 999 or less.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if(brojPoena>999)
		{
			int hiljade=brojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena=brojPoena%MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int stotine=brojPoena/100;
			brojPoena=brojPoena%100;
			int desetice=brojPoena/10;
			brojPoena=brojPoena%10;
			int jedinice=brojPoena;
			textLevelCompletedPoints.text=System.Convert.ToString(hiljade)+stringZaLokalizacijuHiljada+System.Convert.ToString(stotine)+System.Convert.ToString(desetice)+System.Convert.ToString(jedinice);
		}
	}
	
	public void InicijalizujPodatkePomocneKamere()
	{
	}
	
    /// <summary>
    /// Writes 15 identical blocks of 12 slots, so both arrays need at least 180 entries. Slot
    /// k*12+j holds layout position j.
    /// </summary>
    public void UzmiPozicijeZivotinja()
    {
		for(int k=0;k<15;k=k+1)
		{
		    // Slots 0 to 5 are the left pair of columns (x -640 and -260), top to bottom at y 340,
		    // 40 and -260. Slots 6 to 11 are the right pair (x 250 and 630) in the same row order.
		    // For example, index 25 = 1 + 2*12 is (-260, 340).
		    pozicijaZivotinjeX[0+k*12]=-640;
		    pozicijaZivotinjeY[0+k*12]=340;
		    pozicijaZivotinjeX[1+k*12]=-260;
		    pozicijaZivotinjeY[1+k*12]=340;
		    pozicijaZivotinjeX[2+k*12]=-640;
		    pozicijaZivotinjeY[2+k*12]=40;
		    pozicijaZivotinjeX[3+k*12]=-260;
		    pozicijaZivotinjeY[3+k*12]=40;
		    pozicijaZivotinjeX[4+k*12]=-640;
		    pozicijaZivotinjeY[4+k*12]=-260;
		    pozicijaZivotinjeX[5+k*12]=-260;
		    pozicijaZivotinjeY[5+k*12]=-260;
		    pozicijaZivotinjeX[6+k*12]=250;
		    pozicijaZivotinjeY[6+k*12]=340;
		    pozicijaZivotinjeX[7+k*12]=630;
		    pozicijaZivotinjeY[7+k*12]=340;
		    pozicijaZivotinjeX[8+k*12]=250;
		    pozicijaZivotinjeY[8+k*12]=40;
		    pozicijaZivotinjeX[9+k*12]=630;
		    pozicijaZivotinjeY[9+k*12]=40;
		    pozicijaZivotinjeX[10+k*12]=250;
		    pozicijaZivotinjeY[10+k*12]=-260;
		    pozicijaZivotinjeX[11+k*12]=630;
		    pozicijaZivotinjeY[11+k*12]=-260;
		}
    }
	
}
