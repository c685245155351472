/*
 * Drives a timed sparkle burst of up to ten star objects around the point
 * aktuelnaPozicijaXPortaDoSkrivenePozadine / aktuelnaPozicijaYPortaDoSkrivenePozadine, writes
 * point totals into two text fields with stringZaLokalizacijuHiljada between the leading part and
 * the last three digits, and fills a table of animal positions. The star state lives in parallel
 * Level20 arrays indexed 0 to 9, so every array and ppZvezdiceZaPortDoSkrivenePozadine must hold
 * at least ten entries. The animation method reads Time.deltaTime, so its timers assume one call
 * per frame. The formatting methods and the position table share no state with the animation.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour {

	//**PP==PrvaPosetaIgranju
	
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{
		// deltaTime is read once so every timer in this call advances by the same amount.
		float deltaTime=Time.deltaTime;
		
		// The burst timer runs only while a hidden item exists, and otherwise keeps its value, so
		// no burst starts until one appears.
		if(PostojiSkriveniPredmetUSkrivenojPozadini())
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine+=deltaTime;
		}
		
		// After more than 20 seconds of counted time a burst starts and the timer goes back to
		// zero.
		if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine>20f)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine=0f;
			
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0]=true;
			
			// Entry 0 is placed within 5 units of the point on each axis and starts invisible,
			// with alpha 0.
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0]=0f;

			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]=aktuelnaPozicijaXPortaDoSkrivenePozadine+UnityEngine.Random.Range(-5f,5f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]=aktuelnaPozicijaYPortaDoSkrivenePozadine+UnityEngine.Random.Range(-5f,5f);
			
			// Two coordinate sets are kept per star. At zoom 1 the plain set equals the position
			// and the enlarged set is double it. At other zoom values the enlarged set equals the
			// position and the plain set is half its offset from the background centre. For
			// example, x 300 with centre x 100 gives plain x 100.
			if(vrednostZumiranja==1f)
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0]=2f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0]=2f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				float zeroPoint2Px=pozadinaCentarXOsa;
				float zeroPoint2Py=pozadinaCentarYOsa;
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0]=0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]-zeroPoint2Px);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0]=0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]-zeroPoint2Py);
			}
			
			// The per-step drift on each axis is drawn from -2 to 2 and stays fixed for the star's
			// whole life.
			ppPomerajXZvezdiceSkrivenePozadine[0]=UnityEngine.Random.Range(-2f,2f);
			ppPomerajYZvezdiceSkrivenePozadine[0]=UnityEngine.Random.Range(-2f,2f);

			ppAlphaZvezdiceSkrivenePozadine[0]=0f;

			ppScaleZvezdiceSkrivenePozadine[0]=UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0]=true;
			
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition=new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0],0);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color=new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[0]);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale=new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0],1f);
			
			// Entry i waits i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE before it appears. Entry 0
			// gets a delay of 0, so adding deltaTime below makes it positive in this same call,
			// and entry 0 is placed again at a new random spot with alpha 1.
			for(int indeksPojavljivanjaZvezdice=0;indeksPojavljivanjaZvezdice<10;indeksPojavljivanjaZvezdice++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=(-(indeksPojavljivanjaZvezdice*10)*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE);
			}
		}
		
		// This branch runs only while the flag is set, and the flag is rebuilt at the end of each
		// call.
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
		{
			for(int indeksPojavljivanjaZvezdice=0;indeksPojavljivanjaZvezdice<10;indeksPojavljivanjaZvezdice++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]+=deltaTime;
				
				// A star spawns in the first call where its delay rises above zero.
				if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]>0)
				{
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=true;
					
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=0f;
										
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=aktuelnaPozicijaXPortaDoSkrivenePozadine+UnityEngine.Random.Range(-5f,5f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=aktuelnaPozicijaYPortaDoSkrivenePozadine+UnityEngine.Random.Range(-5f,5f);
					
					if(vrednostZumiranja==1f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksPojavljivanjaZvezdice]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksPojavljivanjaZvezdice]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksPojavljivanjaZvezdice]=2f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksPojavljivanjaZvezdice];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksPojavljivanjaZvezdice]=2f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksPojavljivanjaZvezdice];
					}
					else
					{
						float zeroPoint2Px=pozadinaCentarXOsa;
						float zeroPoint2Py=pozadinaCentarYOsa;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksPojavljivanjaZvezdice]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksPojavljivanjaZvezdice]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksPojavljivanjaZvezdice]=0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]-zeroPoint2Px);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksPojavljivanjaZvezdice]=0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]-zeroPoint2Py);
					}

					ppPomerajXZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=UnityEngine.Random.Range(-2f,2f);
					ppPomerajYZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=UnityEngine.Random.Range(-2f,2f);
					
					// Spawned stars start at full alpha, but the next update recomputes alpha from
					// the star's elapsed time, which then starts a fade-in from near zero.
					ppAlphaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=1f;
					
					ppScaleZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=true;
					
					ppZvezdiceZaPortDoSkrivenePozadine[indeksPojavljivanjaZvezdice].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[indeksPojavljivanjaZvezdice].transform.localPosition=new UnityEngine.Vector3(
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice],
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice],
						0);
					ppZvezdiceZaPortDoSkrivenePozadine[indeksPojavljivanjaZvezdice].GetComponent<Renderer>().material.color=
						new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]);
					
					ppZvezdiceZaPortDoSkrivenePozadine[indeksPojavljivanjaZvezdice].transform.localScale=new Vector3(
						vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice],
						vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice],
						1f);
					
					// Setting the delay to -1000 keeps this entry from spawning again until 1000
					// more seconds of calls have passed.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=-1000f;
				}
			}
			
			for(int indeksPojavljivanjaZvezdice=0;indeksPojavljivanjaZvezdice<10;indeksPojavljivanjaZvezdice++)
			{
				if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice])
				{
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]+=deltaTime;

					// Each star lives 1.5 seconds. After that its state is zeroed and its object
					// is hidden.
					if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]>1.5f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksPojavljivanjaZvezdice]=0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksPojavljivanjaZvezdice]=0;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksPojavljivanjaZvezdice]=0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksPojavljivanjaZvezdice]=0;
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=0;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=0;
						
						ppPomerajXZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=0;
						ppPomerajYZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=0;
						
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=0;
						ppAlphaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=0;
						ppScaleZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=0;
						
						// The delay is set to LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, so
						// whether and when the entry could spawn again depends on that value.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
						
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=false;
						ppZvezdiceZaPortDoSkrivenePozadine[indeksPojavljivanjaZvezdice].SetActive(false);
					}
					else
					{
						// Each call moves a star by deltaTime*30 times its drift, so with drift at
						// most 2 a star covers up to 60 units per second on each axis. The
						// enlarged set moves twice as far to keep its 2:1 ratio to the plain set.
						float noviBrojKorakaKaKrajnjojProgresijiAnimacije=deltaTime*30f;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksPojavljivanjaZvezdice]+=noviBrojKorakaKaKrajnjojProgresijiAnimacije*ppPomerajXZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksPojavljivanjaZvezdice]+=noviBrojKorakaKaKrajnjojProgresijiAnimacije*ppPomerajYZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksPojavljivanjaZvezdice]+=2*noviBrojKorakaKaKrajnjojProgresijiAnimacije*ppPomerajXZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksPojavljivanjaZvezdice]+=2*noviBrojKorakaKaKrajnjojProgresijiAnimacije*ppPomerajYZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice];
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]+=noviBrojKorakaKaKrajnjojProgresijiAnimacije*ppPomerajXZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]+=noviBrojKorakaKaKrajnjojProgresijiAnimacije*ppPomerajYZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice];
						
						// Alpha rises as 5 times the elapsed time, capped at 1, so the star is
						// fully visible after 0.2 s. After 1 s alpha falls linearly to 0 at 1.5 s;
						// for example, 1.25 s gives 1-(0.25/0.5)=0.5.
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]<=1)
						{
							ppAlphaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=5f*ppVremeAnimiranjaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice];
							if(ppAlphaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]>1)
							{
								ppAlphaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=1;
							}
						}
						else
						{
							ppAlphaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]=1f-(ppVremeAnimiranjaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]-1)/0.5f;
						}
						
						ppZvezdiceZaPortDoSkrivenePozadine[indeksPojavljivanjaZvezdice].transform.localPosition=new Vector3(
							ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice],
							ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice],
							0);
						ppZvezdiceZaPortDoSkrivenePozadine[indeksPojavljivanjaZvezdice].GetComponent<Renderer>().material.color=
							new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice]);
						
						// The star's random scale is multiplied by vrednostZumiranja, so stars
						// grow and shrink with the zoom.
						ppZvezdiceZaPortDoSkrivenePozadine[indeksPojavljivanjaZvezdice].transform.localScale=new Vector3(
							vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice],
							vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice],
							1f);
					}
				}
			}
		}
		
		// The flag is rebuilt only from stars that are animating. A star still waiting out its
		// delay does not keep this loop running, and its delay stops advancing once no star is
		// animating.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
		for(int indeksPojavljivanjaZvezdice=0;indeksPojavljivanjaZvezdice<10;indeksPojavljivanjaZvezdice++)
		{
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[indeksPojavljivanjaZvezdice])
			{	
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;
			}
		}
	}

	/// <summary>
	/// Totals of 999 or less leave textScore unchanged. Larger totals are split into a leading part
	/// and three digits.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if(brojPoena>999)
		{
			// The quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED becomes the leading part,
			// and the remainder is carried on.
			int brojZvezdicaXXXIzBrojaPoena=(brojPoena)/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena=brojPoena%MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			// The remainder is split by 100 and 10 into single digits. For example, a remainder of
			// 345 gives 3, 4 and 5, and 7 gives 0, 0 and 7, so the zeros stay in the text.
			int brojZvezdicaOOOIzBrojaPoena=(brojPoena)/100;
			brojPoena=brojPoena%100;
			int brojZvezdicaXOOIzBrojaPoena=brojPoena/10;
			brojPoena=brojPoena%10;
			int brojZvezdicaOXOIzBrojaPoena=brojPoena;

			// The parts are joined with no padding on the leading part, with the separator placed
			// between it and the three digits.
			textScore.text=Convert.ToString(brojZvezdicaXXXIzBrojaPoena)
				+stringZaLokalizacijuHiljada
				+Convert.ToString(brojZvezdicaOOOIzBrojaPoena)
				+Convert.ToString(brojZvezdicaXOOIzBrojaPoena)
				+Convert.ToString(brojZvezdicaOXOIzBrojaPoena);
		}
	}

	/// <summary>
	/// Uses the same steps as LokalizujPrikazTextScore but writes into textLevelCompletedPoints.
	/// Totals of 999 or less leave that field unchanged.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if(brojPoena>999)
		{
			int brojZvezdicaXXXIzBrojaPoena=(brojPoena)/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena=brojPoena%MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int brojZvezdicaOOOIzBrojaPoena=(brojPoena)/100;
			brojPoena=brojPoena%100;
			int brojZvezdicaXOOIzBrojaPoena=brojPoena/10;
			brojPoena=brojPoena%10;
			int brojZvezdicaOXOIzBrojaPoena=brojPoena;

			textLevelCompletedPoints.text=Convert.ToString(brojZvezdicaXXXIzBrojaPoena)
				+stringZaLokalizacijuHiljada
				+Convert.ToString(brojZvezdicaOOOIzBrojaPoena)
				+Convert.ToString(brojZvezdicaXOOIzBrojaPoena)
				+Convert.ToString(brojZvezdicaOXOIzBrojaPoena);
		}
	}

	public void InicijalizujPodatkePomocneKamere()
	{

	}

	/// <summary>
	/// Fills entries 0 to 179 of pozicijaZivotinjeX and pozicijaZivotinjeY, so both arrays need at
	/// least 180 slots.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
		// Every block of 12 gets the same layout, so entry k+12*i always sits where entry k does.
		for (int i=0; i<15; i++)
		{
			// The layout is two groups of two columns, at x -640 and -260 on the left and 250 and
			// 630 on the right. Each group has three rows, at y 340, 40 and -260. Each group is
			// filled row by row: slots 0 to 5 form the left group and slots 6 to 11 the right.
			pozicijaZivotinjeX[0+12*i]=-640;
			pozicijaZivotinjeY[0+12*i]=340;

			pozicijaZivotinjeX[1+12*i]=-260;
			pozicijaZivotinjeY[1+12*i]=340;

			pozicijaZivotinjeX[2+12*i]=-640;
			pozicijaZivotinjeY[2+12*i]=40;

			pozicijaZivotinjeX[3+12*i]=-260;
			pozicijaZivotinjeY[3+12*i]=40;

			pozicijaZivotinjeX[4+12*i]=-640;
			pozicijaZivotinjeY[4+12*i]=-260;

			pozicijaZivotinjeX[5+12*i]=-260;
			pozicijaZivotinjeY[5+12*i]=-260;

			pozicijaZivotinjeX[6+12*i]=250;
			pozicijaZivotinjeY[6+12*i]=340;

			pozicijaZivotinjeX[7+12*i]=630;
			pozicijaZivotinjeY[7+12*i]=340;

			pozicijaZivotinjeX[8+12*i]=250;
			pozicijaZivotinjeY[8+12*i]=40;

			pozicijaZivotinjeX[9+12*i]=630;
			pozicijaZivotinjeY[9+12*i]=40;

			pozicijaZivotinjeX[10+12*i]=250;
			pozicijaZivotinjeY[10+12*i]=-260;

			pozicijaZivotinjeX[11+12*i]=630;
			pozicijaZivotinjeY[11+12*i]=-260;
		}
	}
}
