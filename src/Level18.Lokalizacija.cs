/*
 * Handles three display tasks for Level18: a periodic burst of star sprites around the port to the
 * hidden background, score texts split around a thousands separator, and a fixed table of animal
 * positions. The star routine keeps its state in parallel arrays indexed 0 to 9. Each call
 * advances every timer by one Time.deltaTime, so timing follows the calling rate. A shared flag
 * lets the per-star work be skipped once no star is animating.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level18:MonoBehaviour
{
	/// <summary>
	/// Runs one step of the star burst. A 20-second countdown triggers the burst. Staggered start
	/// delays then spawn each star, and each spawned star drifts and fades for 1.5 seconds before
	/// it is hidden. At the end, the shared "any star running" flag is recomputed.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis(){


		// Za odbrojavanje u roku koji determinise vreme kada treba da se skrivena pozadina pojavi ponovo nasumicno bez obzira gde je mis
		float trenutnoVreme = Time.deltaTime;
		// The countdown only grows while a hidden item exists. Otherwise it pauses and keeps its
		// value, so it never resets to zero here.
		if(PostojiSkriveniPredmetUSkrivenojPozadini()){
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += trenutnoVreme;		
		}
		
		
		// Animiranje zvezdica porta  do skrivene pozadine
		// ---------------------------------------
		
		if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f){
			// Zeroing the countdown makes the next burst start after another full 20 seconds of
			// counted time.
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
		
			// The spawn point is the port's current position plus a random offset of up to 5 units
			// on each axis.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f,5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f,5.0f);
			
			// Both coordinate pairs are kept. At zoom 1 the zoomed pair is double the plain one.
			// At any other zoom the zoomed pair is the raw position and the plain pair is its
			// offset from the background centre, halved. For example, x 300 with centre 100 gives
			// a plain x of 100.
			if(vrednostZumiranja == 1.0f){				 
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];			
			}else{
				float srednjaVrednostOsa_X = pozadinaCentarXOsa;
				float srednjaVrednostOsa_Y = pozadinaCentarYOsa;					
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]- srednjaVrednostOsa_X) / 2 ;
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]- srednjaVrednostOsa_Y) / 2 ;						
			}
			
				
			// The drift speed on each axis is random in [-2, 2]. It is scaled by deltaTime times
			// 30 each frame during animation.
			ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f,2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f,2.0f);
			
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
	
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;			
	
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
				
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0],0.0f);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);
		
			
			// Star i waits i times 10 times PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICA before spawning.
			// Star 0's delay is zero, so the loop below respawns it within this same call with
			// fresh random values.
			for (int i=0; i< 10; i++){
				
				// Naredne zvezdice krecu na 0.2 sekunde
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = - i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;  
			}

		}
		
		
		// This block only runs after a trigger, or while some star from an earlier call is still
		// animating.
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine){
		
			for(int i = 0; i< 10 ; i++){
								
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += trenutnoVreme;
				
				// When a star's delay turns positive, it is spawned with the same steps as the
				// trigger block. The alpha of 1 set here is replaced by the fade formula later in
				// this same call.
				if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f){
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
				
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f,5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f,5.0f);
					
					if(vrednostZumiranja == 1.0f){				 
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];			
					}else{
						float srednjaVrednostOsa_X = pozadinaCentarXOsa;
						float srednjaVrednostOsa_Y = pozadinaCentarYOsa;					
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]- srednjaVrednostOsa_X) / 2 ;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]- srednjaVrednostOsa_Y) / 2 ;						
					}
					
						
					ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f,2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f,2.0f);
					
					
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;			
					
					
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
				
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
					
					
					
					// A delay of -1000 keeps the star from spawning again for the next 1000
					// seconds of counted time.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;
					
				}
			}		
	
			
			
			
			for(int i = 0; i< 10; i++){

				if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]){
					
					
					// A star's age starts at 0 on spawn. The 1.5-second limit below ends its life.
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += trenutnoVreme;
					
					
					// An expired star has every value zeroed and its object deactivated. Its delay
					// is set to LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, which decides when
					// it may spawn again.
					if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f){
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;
					
						ppPomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
						ppPomerajYZvezdiceSkrivenePozadine[i] = 0.0f;
					
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
						ppAlphaZvezdiceSkrivenePozadine[i] = 0.0f;
						ppScaleZvezdiceSkrivenePozadine[i] = 0.0f;
						
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;	
						
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);	
						
					}else{
							
						// Multiplying by 30 makes the movement depend on time, not frame count. At
						// 60 fps, deltaTime is about 0.0167, so the factor is 0.5 and a drift of 2
						// moves the star 1 unit per frame. The zoomed pair moves twice as far.
						float vremeOdPoslednjegKadraDo = Time.deltaTime * 30f;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += vremeOdPoslednjegKadraDo * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += vremeOdPoslednjegKadraDo * ppPomerajYZvezdiceSkrivenePozadine[i];		
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * vremeOdPoslednjegKadraDo * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * vremeOdPoslednjegKadraDo * ppPomerajYZvezdiceSkrivenePozadine[i];						
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += vremeOdPoslednjegKadraDo * ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += vremeOdPoslednjegKadraDo * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						// Fade-in is alpha = 5·age, capped at 1, so full opacity comes at 0.2 s.
						// After 1 s it falls linearly to 0 at 1.5 s. For example, an age of 1.25
						// gives 0.5.
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f ){
							ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if(ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f)ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
						}
						else ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;
						
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i] , vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);

						
					}

				}
			}
		}

		// Only stars that are actually animating set the flag again. Stars still counting down
		// their delay do not.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		
		for (int i=0; i< 10; i++){
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
		}	

	}
		
		
	/// <summary>
	/// Only scores above 999 are rewritten, and smaller values leave textScore unchanged. The part
	/// before stringZaLokalizacijuHiljada is the score divided by
	/// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED. The remainder is written as hundreds, tens and
	/// units digits.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if(brojPoena > 999)
		{
			int broj1 = brojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int broj2 = brojPoena/100;
			brojPoena %= 100;
			int broj3 = brojPoena/10;
			brojPoena %= 10;
			int broj4 = brojPoena;
			
			// All three trailing digits are always written, so zeros are kept. A remainder of 45
			// appears as "045" after the separator.
			textScore.text = System.Convert.ToString(broj1) + stringZaLokalizacijuHiljada + System.Convert.ToString(broj2) + System.Convert.ToString(broj3) + System.Convert.ToString(broj4);
		}
	}

	/// <summary>
	/// Uses the same split and formatting as the score text, but writes into
	/// textLevelCompletedPoints. Values of 999 or less leave that text unchanged.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if(brojPoena > 999)
		{
			int broj1 = brojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int broj2 = brojPoena/100;
			brojPoena %= 100;
			int broj3 = brojPoena/10;
			brojPoena %= 10;
			int broj4 = brojPoena;
			
			textLevelCompletedPoints.text = System.Convert.ToString(broj1) + stringZaLokalizacijuHiljada + System.Convert.ToString(broj2) + System.Convert.ToString(broj3) + System.Convert.ToString(broj4);
		}
	}
	
	public void InicijalizujPodatkePomocneKamere(){
		
	
	} 
	
	/// <summary>
	/// Fills 15 blocks of 12 slots, 180 entries in all, so both position arrays need at least 180
	/// elements. Every block repeats the same grid.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{

		for(int i = 0; i < 15; i++)
		{
			// Within a block, slots 0 to 5 form the left pair of columns (x -640 and -260) and
			// slots 6 to 11 form the right pair (x 250 and 630). Each pair steps down through rows
			// y 340, 40 and -260. For example, index 14 is block 1, slot 2, which gives (-640,
			// 40).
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
