/*
 * Builds and restores a word-search style round on a 9-column grid of randomly typed elements.
 * GamePlayUcitaj instantiates every scene object once. PostaviPocetnePozicijaElemenata draws a new
 * grid and seven hidden runs, using DaLiDolaziDoPreklapanjaSaPostojecimNizovima to reject
 * placements that share a line with an earlier run. NaOsnovuFilePostaviPozicijeElemenata rebuilds
 * the sought-run table from the direction, length and start arrays already set. It then places
 * three circle pieces (start, middle, end) for each run flagged as found. Both builders share the
 * flat layouts i*7+j for run slots and 3*i+k for circle pieces.
 */
using UnityEngine;
using UnityEngine.UI;
using System;





public partial class MiniGame14 : MonoBehaviour {

	/// <summary>
	/// Spawns each object at fixed scene coordinates. Text objects such as textScore and textTime
	/// already exist; they are only moved, not created.
	/// </summary>
	public void GamePlayUcitaj(){

		pozadina=(GameObject)Instantiate(mustraPozadina, new Vector3(0f,0f,0f), Quaternion.identity);

		backToMainMenu=(GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(928f, -544f, 0f), Quaternion.identity);	


		score=(GameObject)Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X,544f,0f), Quaternion.identity);	
		textScore.transform.localPosition = new Vector3 (-1079f,491f,0f);	
			
		time = (GameObject)Instantiate (mustraTime, new Vector3 (889f,544f,0f), Quaternion.identity);	
		textTime.transform.localPosition = new Vector3 (774f , 491f, 0f);
		// Only the x scale changes, so the time text is narrowed horizontally without being
		// shortened.
		textTime.transform.localScale= new Vector3 (0.85f,1f,1f);	


		textZaObjasnjenjeRedosledCitanja.transform.localPosition = new Vector3 (-790f,347f,0f);	


		skip = (GameObject)Instantiate(mustraSkip[0], new Vector3(0f, 544f, 0f), Quaternion.identity);	



		textScore.text=string.Empty;
		textTime.text=stringTimeDveTacke;



		// Creates one object per grid cell at its precomputed position. Every cell uses prefab
		// variant 0, and nothing here applies the element kinds.
		for(int i=0;i<BROJ_ELEMENATA;i++)
		{
			
			miniGameMatricaElemenata[i]=(GameObject)Instantiate(mustraMiniGameElementi[0], new Vector3(krajnjaPozicijaXMatricaElemenata[i],krajnjaPozicijaYMatricaElemenata[i],0f), Quaternion.identity);					
		
		}

		// 49 is 7 runs times 7 slots, matching the i*7+j layout used below. Each slot gets an
		// element and a crossed-out overlay at the same point, so the overlay can sit on top of
		// it.
		for(int i=0;i<49;i++)
		{			
									
			miniGameTrazeniNizElemenata[i]=(GameObject)Instantiate(mustraMiniGameElementi[0], new Vector3(krajnjaPozicijaXTrazeniNizElemenata[i],krajnjaPozicijaYTrazeniNizElemenata[i],0f), Quaternion.identity);		
			miniGamePrecrtanNizElemenata[i]=(GameObject)Instantiate(mustraMiniGamePrecrtan, new Vector3(krajnjaPozicijaXTrazeniNizElemenata[i],krajnjaPozicijaYTrazeniNizElemenata[i],0f), Quaternion.identity);		
		
		}


		// 21 is 7 runs times 3 circle pieces, matching the 3*i+k layout in
		// NaOsnovuFilePostaviPozicijeElemenata. i%3 picks the prefab by piece role: for example,
		// i=7 is piece 1 of run 2 and so uses the middle prefab.
		for(int i=0;i<21;i++)
		{			


			int j=i%3;
			
			miniGameZaokruzenNizElemenata[i]=(GameObject)Instantiate(mustraMiniGameZaokruzivanjeElemenata[j], new Vector3(0f,0f,0f), Quaternion.identity);		
		
		}	


		miniGameAktivniZaokruzeni1=(GameObject)Instantiate(mustraMiniGameZaokruzivanjeElemenata[0], new Vector3(0f,0f,0f), Quaternion.identity);	
		miniGameAktivniZaokruzeni2=(GameObject)Instantiate(mustraMiniGameZaokruzivanjeElemenata[1], new Vector3(0f,0f,0f), Quaternion.identity);	
		miniGameAktivniZaokruzeni3=(GameObject)Instantiate(mustraMiniGameZaokruzivanjeElemenata[2], new Vector3(0f,0f,0f), Quaternion.identity);	


		leaveCurrentLevelPozadina=(GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0f,0f,0f), Quaternion.identity);	
	
		leaveCurrentLevelYes=(GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X,-160f,0f), Quaternion.identity);	
		leaveCurrentLevelNo=(GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X,-160f,0f), Quaternion.identity);	
	

		timesUpPozadina=(GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(0f,0f,0f), Quaternion.identity);
		
		timesUpTryAgain=(GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity);	
				
		levelFinishedPozadina=(GameObject)Instantiate(mustraLevelFinishedPozadina, new Vector3(0f,0f,0f), Quaternion.identity);
		
		levelFinishedContinue=(GameObject)Instantiate(mustraLevelFinishedContinue[0], new Vector3(0f, LEVEL_FINISHED_CONTINUE_KOORDINATA_Y, 0f), Quaternion.identity);		


		watchOutPozadina=(GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(657f,50f,0f), Quaternion.identity);
		
		watchOutOK=(GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(657f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);			
		
		watchOutStrelica=(GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(889f,WATCH_OUT_STRELICA_KOORDINATA_Y,0f), Quaternion.identity);	
		// Rotates the arrow about z by the same constant that NaOsnovuFilePostaviPozicijeElemenata
		// adds to an end piece's angle.
		watchOutStrelica.transform.localEulerAngles=new Vector3(0f,0f,TIMES_UP_MENI_NASLOV_KOORDINATA_Y);



		relaxedModePozadina=(GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(507f,50f,0f), Quaternion.identity);
		
		relaxedModeOK=(GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(507f,-200f,0f), Quaternion.identity);	


		skipPozadina=(GameObject)Instantiate(mustraSkipPozadina, new Vector3(0f,0f,0f), Quaternion.identity);	
		skipSkip=(GameObject)Instantiate(mustraSkipSkip[0], new Vector3(0f,SKIP_SKIP_KOORDINATA_Y,0f), Quaternion.identity);		
		skipResume=(GameObject)Instantiate(mustraSkipResume[0], new Vector3(0f,SKIP_RESUME_KOORDINATA_Y,0f), Quaternion.identity);	


		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3 (RELAXED_MODE_TOGLE_KOORDINATA_X,RELAXED_MODE_TOGLE_KOORDINATA_Y,0f);	


		// Only 0 turns the toggle off; any other stored mode value turns it on.
		if(currentPlayerTimedRelaxedMode==0)
		{
			levelTimedRelaxedModeToggle.isOn = false;
		}
		else{
			levelTimedRelaxedModeToggle.isOn = true;
		}


		// Creates one points display per grid cell, so prikazPoena has to hold BROJ_ELEMENATA
		// entries.
		for(int i=0;i<BROJ_ELEMENATA;i++)
		{
			
			prikazPoena[i]=(GameObject)Instantiate(mustraPrikazPoena, new Vector3(0f,0f,0f), Quaternion.identity);						
		
		}


		zvezdica1Velika=(GameObject)Instantiate(mustraZvezdicaVelika, new Vector3(0f,-20f,0f), Quaternion.identity);		
		zvezdica1VelikaGhost=(GameObject)Instantiate(mustraZvezdicaVelikaGhost, new Vector3(0f,-20f,0f), Quaternion.identity);		
		

		// Score stars start on the score counter's spawn point and time stars on the time
		// counter's, using the same coordinates as those two objects.
		for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED;i++)
		{		
			zvezdicaScore[i]=(GameObject)Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X,544f,0f), Quaternion.identity);			
			
		}

		for(int i=0;i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;i++)
		{		
			zvezdicaTime[i]=(GameObject)Instantiate(mustraZvezdicaTime, new Vector3(889f,544f,0f), Quaternion.identity);			
		
		}


		textLevelCompletedPoints.transform.localPosition = new Vector3 (200f,115f,0f);	

		textLevelCompletedTextPoints.transform.localPosition = new Vector3 (-200f,115f,0f);	

	}






	public void PostaviPocetnePozicijaElemenata()
	{


		for(int i=0;i<BROJ_ELEMENATA;i++)
		{
			
			// Random.Range with ints excludes the maximum, so kinds run from 1 to 15. That leaves
			// 0 free to mark empty run slots below.
			vrstaElementaMatricaElemenata[i]=UnityEngine.Random.Range(1, 16);						
		
		}



		// Places the seven runs one at a time. Each run is redrawn until it does not clash with
		// runs 0..i-1, so later runs depend on earlier ones being final.
		for(int i=0;i<7;i++)
		{
		
			bool postavljanjeZadovoljava=false;

			while(!postavljanjeZadovoljava)
			{

				pravacNizaElemenata[i]=UnityEngine.Random.Range(1, 9);
				// With the exclusive maximum, direction is 1 to 8 and length is 4 to 7. A length
				// of 7 fills a whole row of the 7-slot table.
				duzinaNizaElemenata[i]=UnityEngine.Random.Range(4, 8);


				// Direction 1 steps one column right (+1 per step). The start column is limited to
				// 0..8-len: a length of 5 gives columns 0..3, so the run ends by column 7.
				if(pravacNizaElemenata[i]==1)
				{

					pocetnaKolonaNizaElemenata[i]=UnityEngine.Random.Range(0, 9-duzinaNizaElemenata[i]);
					pocetniRedNizaElemenata[i]=UnityEngine.Random.Range(0, 9);
				
				}


				// Start row and column are both limited to 0..8-len, which leaves room for len
				// cells with both increasing.
				if(pravacNizaElemenata[i]==2)
				{

					pocetnaKolonaNizaElemenata[i]=UnityEngine.Random.Range(0, 9-duzinaNizaElemenata[i]);
					pocetniRedNizaElemenata[i]=UnityEngine.Random.Range(0, 9-duzinaNizaElemenata[i]);
				
				}
				


				// Direction 3 steps one row on (+9 per step), so only the start row is limited.
				if(pravacNizaElemenata[i]==3)
				{


					pocetnaKolonaNizaElemenata[i]=UnityEngine.Random.Range(0, 9);
					pocetniRedNizaElemenata[i]=UnityEngine.Random.Range(0, 9-duzinaNizaElemenata[i]);
			
				}


				// The column starts at len-1 or more and the row at 8-len or less, matching the +8
				// step (next row, one column left).
				if(pravacNizaElemenata[i]==4)
				{

					
					pocetnaKolonaNizaElemenata[i]=UnityEngine.Random.Range(duzinaNizaElemenata[i]-1, 9);
					pocetniRedNizaElemenata[i]=UnityEngine.Random.Range(0, 9-duzinaNizaElemenata[i]);				
				
				}



				// Direction 5 steps one column left (-1). A start column of at least len-1 keeps
				// the last cell at column 0 or beyond.
				if(pravacNizaElemenata[i]==5)
				{

					
					pocetnaKolonaNizaElemenata[i]=UnityEngine.Random.Range(duzinaNizaElemenata[i]-1, 9);
					pocetniRedNizaElemenata[i]=UnityEngine.Random.Range(0, 9);				
				
				}



				// Both start values are at least len-1, leaving room for both row and column to
				// decrease.
				if(pravacNizaElemenata[i]==6)
				{
					
					pocetnaKolonaNizaElemenata[i]=UnityEngine.Random.Range(duzinaNizaElemenata[i]-1, 9);
					pocetniRedNizaElemenata[i]=UnityEngine.Random.Range(duzinaNizaElemenata[i]-1, 9);

				}



				// Direction 7 steps one row back (-9), so only the start row must be at least
				// len-1.
				if(pravacNizaElemenata[i]==7)
				{
										
					pocetnaKolonaNizaElemenata[i]=UnityEngine.Random.Range(0, 9);					
					pocetniRedNizaElemenata[i]=UnityEngine.Random.Range(duzinaNizaElemenata[i]-1, 9);				

				}



				// The row falls and the column rises, matching the -8 step per cell.
				if(pravacNizaElemenata[i]==8)
				{

					
					pocetnaKolonaNizaElemenata[i]=UnityEngine.Random.Range(0, 9-duzinaNizaElemenata[i]);
					pocetniRedNizaElemenata[i]=UnityEngine.Random.Range(duzinaNizaElemenata[i]-1, 9);				
					
				}    

				// Returns true when there is no clash, so a true result ends the redraw loop.
				postavljanjeZadovoljava=DaLiDolaziDoPreklapanjaSaPostojecimNizovima(i);

			}
		
		}



		// Fills the 7x7 sought table. Slots j below the length are marked present and take their
		// kind from the grid cell along the run; the remaining slots get false and kind 0.
		for(int i=0;i<7;i++)
		{		
			for(int j=0;j<7;j++)
			{			
				if(duzinaNizaElemenata[i]>j)
				{					
					postojiElementUNizuTrazeniNizElemenata[i*7+j]=true;
				}
				else{			
					
					postojiElementUNizuTrazeniNizElemenata[i*7+j]=false;
				}


				if(postojiElementUNizuTrazeniNizElemenata[i*7+j])
				{
					
					if(pravacNizaElemenata[i]==1)
					{
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]+j];
					}
					
					if(pravacNizaElemenata[i]==2)
					{
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]+UKUPAN_BROJ_REDOVA_U_MENIJU*j];
					}
					
					if(pravacNizaElemenata[i]==3)
					{
						// Worked example: for direction 3, row 2, column 4 and j=3, the index is
						// 18+4+27=49, which is row 5, column 4.
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]+9*j];		
					}
					
					if(pravacNizaElemenata[i]==4)
					{
						// Worked example: for row 0, column 6 and j=2, the index is 6+16=22, which
						// is row 2, column 4 (one row on and one column left per step).
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]+8*j];						
					}



					if(pravacNizaElemenata[i]==5)
					{
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]-j];
					}
					
					if(pravacNizaElemenata[i]==6)
					{
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]-UKUPAN_BROJ_REDOVA_U_MENIJU*j];
					}
					
					if(pravacNizaElemenata[i]==7)
					{
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]-9*j];		
					}
					
					if(pravacNizaElemenata[i]==8)
					{
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]-8*j];						
					}
				
				
				}
				else{
				
					vrstaElementaUTrazeniNizElemenata[i*7+j]=0;	
				}
				
			}
		
		
		}
		




		// A freshly drawn round starts with no run found.
		for(int i=0;i<7;i++)
		{
			
			nadjenNizElemenataKojiSeTraze[i]=false;						
		
		}

		
		// Clears all 21 circle slots. NaOsnovuFilePostaviPozicijeElemenata fills them again for
		// found runs.
		for(int i=0;i<21;i++)
		{
			
			krajnjaPozicijaXNadjenNizElemenata[i]=0f;
			krajnjaPozicijaYNadjenNizElemenata[i]=0f;
			
			ugaoZaokruzivanjaNadjenNizElemenata[i]=0f;		
			

			pravacZaokruzivanjaNadjenNizElemenata[i]=0;
		}

	}




	/// <summary>
	/// Compares run index only with runs 0..index-1; for index 0 the loop is empty and the result
	/// is true. A clash means sharing a line: the same row for directions 1/5, the same column for
	/// 3/7, the same |row-col| for 2/6, and the same |row-col| or row+col for 4/8. Only the line is
	/// compared, not the cells, so two separate runs on one row still clash. Runs of different
	/// orientations are never compared and may cross.
	/// </summary>
	public bool DaLiDolaziDoPreklapanjaSaPostojecimNizovima(int index)
	{


		bool doslo=false;


		for(int j=0;j<index;j++)
		{
			
				
			if(pravacNizaElemenata[index]==1)
			{

			
				if(pravacNizaElemenata[j]==1 || pravacNizaElemenata[j]==5)
				{

					if(pocetniRedNizaElemenata[index]==pocetniRedNizaElemenata[j])
					{				
						
						doslo=true;
						
					}
					

				
				}



				
			}



			
			if(pravacNizaElemenata[index]==2)
			{

			
				if(pravacNizaElemenata[j]==2 || pravacNizaElemenata[j]==6)
				{

					// |row-col| stays fixed along a diagonal where row and column rise together;
					// for example, (3,1) and (5,3) both give 2.
					if(Mathf.Abs(pocetniRedNizaElemenata[index]-pocetnaKolonaNizaElemenata[index])==Mathf.Abs(pocetniRedNizaElemenata[j]-pocetnaKolonaNizaElemenata[j]))
					{				
						
						doslo=true;
						
					}
					
										
					
				}
				


				
			}


			
			if(pravacNizaElemenata[index]==3)
			{

			
				if(pravacNizaElemenata[j]==3 || pravacNizaElemenata[j]==7)
				{

					if(pocetnaKolonaNizaElemenata[index]==pocetnaKolonaNizaElemenata[j])
					{				
						
						doslo=true;
						
					}
					

				
				}
				


				
			}



			
			if(pravacNizaElemenata[index]==4)
			{

			
				if(pravacNizaElemenata[j]==4 || pravacNizaElemenata[j]==8)
				{

					if(Mathf.Abs(pocetniRedNizaElemenata[index]-pocetnaKolonaNizaElemenata[index])==Mathf.Abs(pocetniRedNizaElemenata[j]-pocetnaKolonaNizaElemenata[j]))
					{				
						
						doslo=true;
						
					}

					// row+col stays fixed along a line where the column falls as the row rises;
					// for example, (1,6) and (3,4) both give 7.
					if(Mathf.Abs(pocetniRedNizaElemenata[index]+pocetnaKolonaNizaElemenata[index])==Mathf.Abs(pocetniRedNizaElemenata[j]+pocetnaKolonaNizaElemenata[j]))
					{				
						
						doslo=true;
						
					}										

				
				}
				


				
			}



			
			if(pravacNizaElemenata[index]==5)
			{

			
				if(pravacNizaElemenata[j]==1 || pravacNizaElemenata[j]==5)
				{

					if(pocetniRedNizaElemenata[index]==pocetniRedNizaElemenata[j])
					{				
						
						doslo=true;
						
					}
					

				
				}



				
			}



			
			if(pravacNizaElemenata[index]==6)
			{

			
				if(pravacNizaElemenata[j]==2 || pravacNizaElemenata[j]==6)
				{

					if(Mathf.Abs(pocetniRedNizaElemenata[index]-pocetnaKolonaNizaElemenata[index])==Mathf.Abs(pocetniRedNizaElemenata[j]-pocetnaKolonaNizaElemenata[j]))
					{				
						
						doslo=true;
						
					}
					
										
					
				}
				


				
			}


			
			if(pravacNizaElemenata[index]==7)
			{

			
				if(pravacNizaElemenata[j]==3 || pravacNizaElemenata[j]==7)
				{

					if(pocetnaKolonaNizaElemenata[index]==pocetnaKolonaNizaElemenata[j])
					{				
						
						doslo=true;
						
					}
					

				
				}
				


				
			}



			
			if(pravacNizaElemenata[index]==8)
			{

			
				if(pravacNizaElemenata[j]==4 || pravacNizaElemenata[j]==8)
				{

					if(Mathf.Abs(pocetniRedNizaElemenata[index]-pocetnaKolonaNizaElemenata[index])==Mathf.Abs(pocetniRedNizaElemenata[j]-pocetnaKolonaNizaElemenata[j]))
					{				
						
						doslo=true;
						
					}

					if(Mathf.Abs(pocetniRedNizaElemenata[index]+pocetnaKolonaNizaElemenata[index])==Mathf.Abs(pocetniRedNizaElemenata[j]+pocetnaKolonaNizaElemenata[j]))
					{				
						
						doslo=true;
						
					}										

				
				}
				


				
			}


		}



		
		// The flag is inverted on return, so true means the placement is accepted. Once any
		// earlier run sets the flag, later iterations never clear it.
		if(doslo==true)
		{
			return false;
		}
		else
		{
			return true;
		}

	}






	/// <summary>
	/// Works only from the direction, length, start, grid-kind and found arrays already set, and
	/// draws no random values. It rebuilds the sought table, then lays out circle pieces for each
	/// found run.
	/// </summary>
	public void NaOsnovuFilePostaviPozicijeElemenata()
	{

			// Same table build as in PostaviPocetnePozicijaElemenata; the two must stay in step or
			// the tables will differ.
			for(int i=0;i<7;i++)
		{		
			for(int j=0;j<7;j++)
			{			
				if(duzinaNizaElemenata[i]>j)
				{					
					postojiElementUNizuTrazeniNizElemenata[i*7+j]=true;
				}
				else{
					
					
					postojiElementUNizuTrazeniNizElemenata[i*7+j]=false;
				}


				if(postojiElementUNizuTrazeniNizElemenata[i*7+j])
				{
					
					if(pravacNizaElemenata[i]==1)
					{
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]+j];
					}
					
					if(pravacNizaElemenata[i]==2)
					{
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]+UKUPAN_BROJ_REDOVA_U_MENIJU*j];
					}
					
					if(pravacNizaElemenata[i]==3)
					{
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]+9*j];		
					}
					
					if(pravacNizaElemenata[i]==4)
					{
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]+8*j];						
					}



					if(pravacNizaElemenata[i]==5)
					{
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]-j];
					}
					
					if(pravacNizaElemenata[i]==6)
					{
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]-UKUPAN_BROJ_REDOVA_U_MENIJU*j];
					}
					
					if(pravacNizaElemenata[i]==7)
					{
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]-9*j];		
					}
					
					if(pravacNizaElemenata[i]==8)
					{
						vrstaElementaUTrazeniNizElemenata[i*7+j]=vrstaElementaMatricaElemenata[9*pocetniRedNizaElemenata[i]+pocetnaKolonaNizaElemenata[i]-8*j];						
					}
				
				
				}
				else{				
					
					vrstaElementaUTrazeniNizElemenata[i*7+j]=0;	
				}
				
			}
		
		
		}
		
				
		for(int i=0;i<7;i++)
		{
			
			if(nadjenNizElemenataKojiSeTraze[i])
			{
				

				// Grid index of the run's first cell: row*9+column.
				int index1=pocetniRedNizaElemenata[i]*9+pocetnaKolonaNizaElemenata[i];



				// The grid position at index2 becomes the end piece, so index2 has to be a valid
				// grid index.
				int index2=VratiIndexDrugogAktivnogElementa(index1,pravacNizaElemenata[i],duzinaNizaElemenata[i]);


				krajnjaPozicijaXNadjenNizElemenata[3*i]=krajnjaPozicijaXMatricaElemenata[index1];
				krajnjaPozicijaYNadjenNizElemenata[3*i]=krajnjaPozicijaYMatricaElemenata[index1];
				
				krajnjaPozicijaXNadjenNizElemenata[3*i+2]=krajnjaPozicijaXMatricaElemenata[index2];
				krajnjaPozicijaYNadjenNizElemenata[3*i+2]=krajnjaPozicijaYMatricaElemenata[index2];
				
				// The middle piece sits halfway between the ends; for example, x values of 100 and
				// 300 give 200.
				krajnjaPozicijaXNadjenNizElemenata[3*i+1]=(krajnjaPozicijaXNadjenNizElemenata[3*i]+krajnjaPozicijaXNadjenNizElemenata[3*i+2])/2;
				krajnjaPozicijaYNadjenNizElemenata[3*i+1]=(krajnjaPozicijaYNadjenNizElemenata[3*i]+krajnjaPozicijaYNadjenNizElemenata[3*i+2])/2;
				
				
				
				// The direction is computed once from both ends and shared by all three pieces.
				pravacZaokruzivanjaNadjenNizElemenata[3*i]=VratiPravacZaokruzivanja(index1,index2);
				
				
				pravacZaokruzivanjaNadjenNizElemenata[3*i+1]=pravacZaokruzivanjaNadjenNizElemenata[3*i];
				pravacZaokruzivanjaNadjenNizElemenata[3*i+2]=pravacZaokruzivanjaNadjenNizElemenata[3*i];
				
				
				
				ugaoZaokruzivanjaNadjenNizElemenata[3*i]=VratiUgaoZaokruzivanja(pravacZaokruzivanjaNadjenNizElemenata[3*i]);
				ugaoZaokruzivanjaNadjenNizElemenata[3*i+1]=ugaoZaokruzivanjaNadjenNizElemenata[3*i];
				// The start and middle pieces share the base angle, while the end piece adds the
				// same constant used to rotate the warning arrow.
				ugaoZaokruzivanjaNadjenNizElemenata[3*i+2]=ugaoZaokruzivanjaNadjenNizElemenata[3*i]+TIMES_UP_MENI_NASLOV_KOORDINATA_Y;
				
			


			
			}
			else{
				
				// For runs not yet found, all three pieces are zeroed, so leftovers from an
				// earlier layout never remain.
				krajnjaPozicijaXNadjenNizElemenata[3*i]=0f;
				krajnjaPozicijaYNadjenNizElemenata[3*i]=0f;
				
				krajnjaPozicijaXNadjenNizElemenata[3*i+1]=0f;
				krajnjaPozicijaYNadjenNizElemenata[3*i+1]=0f;
				
				krajnjaPozicijaXNadjenNizElemenata[3*i+2]=0f;
				krajnjaPozicijaYNadjenNizElemenata[3*i+2]=0f;
				
				
				pravacZaokruzivanjaNadjenNizElemenata[3*i]=0;
				pravacZaokruzivanjaNadjenNizElemenata[3*i+1]=0;
				pravacZaokruzivanjaNadjenNizElemenata[3*i+2]=0;
				
				
				ugaoZaokruzivanjaNadjenNizElemenata[3*i]=0f;
				ugaoZaokruzivanjaNadjenNizElemenata[3*i+1]=0f;
				ugaoZaokruzivanjaNadjenNizElemenata[3*i+2]=0f;


			
			}
			
			
		
		}
		
		
	
	
	}



}
