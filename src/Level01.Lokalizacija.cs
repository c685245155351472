/*
 * Part of the Level01 MonoBehaviour that does three things: a per-frame twinkle of up to ten star
 * sprites around the portal to the hidden background, score text with a localized thousands
 * separator, and filling the animal position tables. The star routine reads and writes many shared
 * pp* arrays, each indexed 0 to 9, one slot per star. It advances its timers by Time.deltaTime, so
 * it has to be called once every frame to keep correct timing. Stars move in three coordinate sets
 * at once: the current position, an unzoomed copy and a zoomed copy at twice the scale.
 */
using UnityEngine;
using System;

using UnityEngine.UI;

public partial class Level01 : MonoBehaviour
{
  // funkcija koja upravlja sa vremenom animiranja zvezdica za port do skrivene pozadine
  public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
  {
    // The frame step is read once so the burst timer, the start countdowns and the star lifetimes
    // all advance by the same amount.
    float ppDeltaTime = Time.deltaTime;

    // The 20-second timer only runs while a hidden item exists; otherwise it pauses without being
    // reset.
    if (PostojiSkriveniPredmetUSkrivenojPozadini())
      {
	ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine+=ppDeltaTime;
      }

    // Once more than 20 s have built up, a new burst starts; the timer is set to zero, so any
    // overshoot past 20 s is dropped.
    if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine>20f)
      {
	ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine=0.0f;
	
	ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
	
	ppAnimiranjeUTokuZvezdiceSkrivenePozadine[ 0 ] =  true;
	ppVremeAnimiranjaZvezdiceSkrivenePozadine[ 0 ] =  0.0f;
	
	// Each spawn jitters the star by up to ±5 units on each axis around the portal's current
	// position.
	ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ 0 ] = aktuelnaPozicijaXPortaDoSkrivenePozadine+UnityEngine.Random.Range(-5f,+5f);
	ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ 0 ] = aktuelnaPozicijaYPortaDoSkrivenePozadine+UnityEngine.Random.Range(-5f,+5f);

	// This is an exact float compare. At zoom 1 the unzoomed coordinate is the position itself and
	// the zoomed one is double it. Otherwise the position counts as zoomed, and the unzoomed value
	// is half its offset from the background centre: x 300 with centre 100 gives 100.
	if (vrednostZumiranja==1.0f)
	  {
	    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ 0 ] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ 0 ];
	    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ 0 ] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ 0 ];
	    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ 0 ] = 2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ 0 ];
	    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ 0 ] = 2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ 0 ];
	  }
	else
	  {
	    float iskrivljenaOsa;
	    iskrivljenaOsa = pozadinaCentarXOsa;
	    float iskrivljenaOsaY;
	    iskrivljenaOsaY = pozadinaCentarYOsa;

	    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ 0 ] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ 0 ];
	    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ 0 ] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ 0 ];
	    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ 0 ] = 0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ 0 ]-iskrivljenaOsa);
	    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ 0 ] = 0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ 0 ]-iskrivljenaOsaY);
	  }
	
	// Each star gets its own random drift in [-2, 2] per axis, which the motion step uses for the
	// rest of its life.
	ppPomerajXZvezdiceSkrivenePozadine[ 0 ] = UnityEngine.Random.Range( -2f,2f );
	ppPomerajYZvezdiceSkrivenePozadine[ 0 ] = UnityEngine.Random.Range( -2f,2f );
	ppAlphaZvezdiceSkrivenePozadine[ 0 ] = 0.0f;
    
	// The random base scale is multiplied by vrednostZumiranja when it is applied, so stars shrink
	// and grow with the zoom.
	ppScaleZvezdiceSkrivenePozadine[ 0 ] = UnityEngine.Random.Range( MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE );
	
	ppAnimiranjeUTokuZvezdiceSkrivenePozadine[ 0 ] =  true;
	
    	ppZvezdiceZaPortDoSkrivenePozadine[ 0 ].SetActive( true );
    	ppZvezdiceZaPortDoSkrivenePozadine[ 0 ].transform.localPosition = new Vector3( ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ 0 ],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ 0 ], 0.0f );
    	// Renderer.material gives the renderer its own material instance, so fading one star's
    	// alpha leaves the others unchanged.
    	ppZvezdiceZaPortDoSkrivenePozadine[ 0 ].GetComponent<Renderer>().material.color = new Color( 1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[ 0 ] );
    	ppZvezdiceZaPortDoSkrivenePozadine[ 0 ].transform.localScale = new Vector3( this.vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[ 0 ],this.vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[ 0 ],1.0f );
	
	//vreme kada treba svaka naredna zvezdica da sledi u blizini
      	for (int ppZZPOPZVgX=0;ppZZPOPZVgX<10;ppZZPOPZVgX++)
      	{
          // Sets staggered start countdowns: star k gets
          // -k*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICA, so star 3 starts 30 waiting steps after
          // the burst. Star 0 gets 0, so the loop below passes zero in this same frame and spawns
          // it again at a fresh random spot.
          ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[ ppZZPOPZVgX ] = -ppZZPOPZVgX*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
      	}
      }
    
    
    
    // The flag is set by a new burst or carried over from the recount at the end of the previous
    // frame. When it is false, the countdowns stop advancing.
    if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
    {
	for( int i = 0; i < 10; i++ )
	{
		
	    // A countdown that crosses zero spawns its star and then resets all of its state.
	    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[ i ] = ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[ i ] + ppDeltaTime;
	    if( ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[ i ] > 0.0f )
	    {
	    	ppAnimiranjeUTokuZvezdiceSkrivenePozadine[ i ] =  true;
	    	ppVremeAnimiranjaZvezdiceSkrivenePozadine[ i ] =  0.0f;
	    	
	    	ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ i ] = aktuelnaPozicijaXPortaDoSkrivenePozadine+UnityEngine.Random.Range(-5f,+5f);
	    	ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ i ] = aktuelnaPozicijaYPortaDoSkrivenePozadine+UnityEngine.Random.Range(-5f,+5f);

		if (vrednostZumiranja==1.0f)
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ i ] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ i ];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ i ] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ i ];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ i ] = 2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ i ];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ i ] = 2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ i ];
		}
		else
		{
			float iskrivljenaOsa;
			iskrivljenaOsa = pozadinaCentarXOsa;
			float iskrivljenaOsaY;
			iskrivljenaOsaY = pozadinaCentarYOsa;

			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ i ] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ i ];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ i ] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ i ];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ i ] = 0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ i ]-iskrivljenaOsa);
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ i ] = 0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ i ]-iskrivljenaOsaY);
		}
	    	
		ppPomerajXZvezdiceSkrivenePozadine[ i ] = UnityEngine.Random.Range( -2f,2f );
		ppPomerajYZvezdiceSkrivenePozadine[ i ] = UnityEngine.Random.Range( -2f,2f );

		// This alpha lasts only until the lifetime block below, which replaces it with 5*t in the
		// same frame.
		ppAlphaZvezdiceSkrivenePozadine[ i ] = 1.0f;
		
		ppScaleZvezdiceSkrivenePozadine[ i ] = UnityEngine.Random.Range( MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE );
		
		ppAnimiranjeUTokuZvezdiceSkrivenePozadine[ i ] =  true;
	    	
	    	ppZvezdiceZaPortDoSkrivenePozadine[ i ].SetActive( true );
	    	ppZvezdiceZaPortDoSkrivenePozadine[ i ].transform.localPosition = new Vector3( ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ i ], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ i ], 0.0f );
	    	ppZvezdiceZaPortDoSkrivenePozadine[ i ].GetComponent<Renderer>().material.color = new Color( 1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[ i ] );
		ppZvezdiceZaPortDoSkrivenePozadine[ i ].transform.localScale = new Vector3( this.vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[ i ], this.vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[ i ], 1.0f );
	    	
	    	// Moving the countdown to -1000 stops it from crossing zero again before the next
	    	// burst writes fresh delays.
	    	ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[ i ] = -1000.0f;
	    }
	}
        
        for( int i = 0; i < 10; i++ )
        {
        
	    	if( ppAnimiranjeUTokuZvezdiceSkrivenePozadine[ i ] )
		    {
		    	// A star lives for 1.5 s of accumulated frame time after it spawns.
		    	ppVremeAnimiranjaZvezdiceSkrivenePozadine[ i ] = ppVremeAnimiranjaZvezdiceSkrivenePozadine[ i ] + ppDeltaTime * 1.0f;
		    	
		        // When its life ends, every coordinate, the drift, the alpha and the scale go back
		        // to zero. The object is hidden, and the countdown takes the value of
		        // LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X until a burst overwrites it.
		        if( ppVremeAnimiranjaZvezdiceSkrivenePozadine[ i ] > 1.5f )
		        {
					
		        	PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ i ] = 0.0f;
		        	PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ i ] = 0.0f;
		        	
		        	PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ i ] = 0.0f;
		        	PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ i ] = 0.0f;
		        	
		        	ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ i ] = 0.0f;
		        	ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ i ] = 0.0f;
		        	ppPomerajXZvezdiceSkrivenePozadine[ i ] = 0.0f;
		        	ppPomerajYZvezdiceSkrivenePozadine[ i ] = 0.0f;
		        	
		        	ppVremeAnimiranjaZvezdiceSkrivenePozadine[ i ] = 0.0f;
		        	
		        	ppAlphaZvezdiceSkrivenePozadine[ i ] = 0.0f;
		        	
		        	ppScaleZvezdiceSkrivenePozadine[ i ] = 0.0f;
		        	
		        	ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[ i ] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
		        	
		        	ppAnimiranjeUTokuZvezdiceSkrivenePozadine[ i ] = false;
			    	
			    	ppZvezdiceZaPortDoSkrivenePozadine[ i ].SetActive( false );
		        }
		        else
		        {
		            // Movement scales with frame time, so speed does not depend on the frame rate.
		            // At 60 fps the step is 0.5, so a drift of 2 moves the star 1 unit per frame,
		            // and the zoomed copy moves 2.
		            float alpha = Time.deltaTime * 30.0f;
		            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ i ] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[ i ] + alpha * ppPomerajXZvezdiceSkrivenePozadine[ i ];
		            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ i ] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[ i ] + alpha * ppPomerajYZvezdiceSkrivenePozadine[ i ];
		            
		            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ i ] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[ i ] + 2.0f*alpha * ppPomerajXZvezdiceSkrivenePozadine[ i ];
		            PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ i ] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[ i ] + 2.0f*alpha * ppPomerajYZvezdiceSkrivenePozadine[ i ];
		            	
		            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ i ] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ i ] + alpha * ppPomerajXZvezdiceSkrivenePozadine[ i ];
		            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ i ] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ i ] + alpha * ppPomerajYZvezdiceSkrivenePozadine[ i ];
		        
		        	// Fade in over the first 0.2 s (5*t, capped at 1), hold full until 1.0 s, then
		        	// fade linearly to 0 at 1.5 s; at t = 1.25 alpha is 0.5.
		        	if( ppVremeAnimiranjaZvezdiceSkrivenePozadine[ i ] <= 1.0f )
		        	{
		            		ppAlphaZvezdiceSkrivenePozadine[ i ] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[ i ];
		            		
		            		if( ppAlphaZvezdiceSkrivenePozadine[ i ] > 1.0f )
		            		ppAlphaZvezdiceSkrivenePozadine[ i ] = 1.0f;
		        	}
		        	else
		        	{
		            		ppAlphaZvezdiceSkrivenePozadine[ i ] = 1.0f - ( ppVremeAnimiranjaZvezdiceSkrivenePozadine[ i ] - 1.0f )/ 0.5f;
			    	}
		            	
		        	ppZvezdiceZaPortDoSkrivenePozadine[ i ].transform.localPosition = new Vector3( ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[ i ], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[ i ], 0.0f );
			    	ppZvezdiceZaPortDoSkrivenePozadine[ i ].GetComponent<Renderer>().material.color = new Color( 1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[ i ] );
		            	
			    	ppZvezdiceZaPortDoSkrivenePozadine[ i ].transform.localScale = new Vector3( this.vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[ i ], this.vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[ i ], 1.0f );
		        }
		    }
    	}
    }
    
    // The flag is rebuilt from every star so the animation block keeps running while any star is
    // still alive.
    ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
    
    for( int i = 0; i < 10; i++ ) {
    	if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[ i ])
    	{
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
    	}
    }
  }

  /// <summary>
  /// Only scores above 999 are written; smaller or negative values leave textScore as it was. The
  /// score is split into a thousands part and three separately converted digits, so zeros are kept:
  /// 1005 gives "1" + separator + "005", and 1234567 gives "1234" + separator + "567".
  /// </summary>
  public void LokalizujPrikazTextScore( int brojPoena )
  {
    if ( brojPoena > 999 )
    {
        // brojPoena >= 1000
    	int hiljada = brojPoena / 1000;
   	brojPoena = brojPoena % 1000;

	int stotine = brojPoena / 100;
    	brojPoena = brojPoena % 100;

    	int desetice = brojPoena / 10;
    	brojPoena = brojPoena % 10;

    	int jedinice = brojPoena;

        textScore.text = System.Convert.ToString(hiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice);
    }
  }

  /// <summary>
  /// Uses the same digit split and 999 threshold as the score display but writes to
  /// textLevelCompletedPoints; 12345 becomes "12" + separator + "345".
  /// </summary>
  public void LokalizujPrikazTextLevelCompleted( int brojPoena )
  {
    if ( brojPoena > 999 )
    {
        // brojPoena >= 1000
    	int hiljada = brojPoena / 1000;
   	brojPoena = brojPoena % 1000;

	int stotine = brojPoena / 100;
    	brojPoena = brojPoena % 100;

    	int desetice = brojPoena / 10;
    	brojPoena = brojPoena % 10;

    	int jedinice = brojPoena;

        textLevelCompletedPoints.text = System.Convert.ToString(hiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice);
    }
  }

  /// <summary>
  /// The method body is empty, so calling it changes no state.
  /// </summary>
  public void InicijalizujPodatkePomocneKamere()
  {
  }

  //pozicije zivotinja npr. 0,0 na mapici
  public void UzmiPozicijeZivotinja()
  {
   // Fills 15 identical groups of 12 slots, index 12*i + k, so both arrays need at least 180
   // entries. Each group is a grid of two left columns (-640, -260) and two right columns (250,
   // 630) over rows 340, 40 and -260. A leading zero as in 040 is still decimal 40 in C#.
   for (int i=0;i<15;i++)
      {
        pozicijaZivotinjeX[0+12*i]=-640;
        pozicijaZivotinjeY[0+12*i]=340;
        pozicijaZivotinjeX[1+12*i]=-260;
        pozicijaZivotinjeY[1+12*i]=340;
        pozicijaZivotinjeX[2+12*i]=-640;
        pozicijaZivotinjeY[2+12*i]=040;
        pozicijaZivotinjeX[3+12*i]=-260;
        pozicijaZivotinjeY[3+12*i]=040;
        pozicijaZivotinjeX[4+12*i]=-640;
        pozicijaZivotinjeY[4+12*i]=-260;
        pozicijaZivotinjeX[5+12*i]=-260;
        pozicijaZivotinjeY[5+12*i]=-260;
        pozicijaZivotinjeX[6+12*i]=+250;
        pozicijaZivotinjeY[6+12*i]=+340;
        pozicijaZivotinjeX[7+12*i]=+630;
        pozicijaZivotinjeY[7+12*i]=+340;
        pozicijaZivotinjeX[8+12*i]=+250;
        pozicijaZivotinjeY[8+12*i]=+040;
        pozicijaZivotinjeX[9+12*i]=+630;
        pozicijaZivotinjeY[9+12*i]=+040;
        pozicijaZivotinjeX[10+12*i]=+250;
        pozicijaZivotinjeY[10+12*i]=-260;
        pozicijaZivotinjeX[11+12*i]=+630;
        pozicijaZivotinjeY[11+12*i]=-260;
      }
  }
}
