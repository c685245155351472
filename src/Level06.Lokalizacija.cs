using UnityEngine;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour {

    //============================================================================================= LEVEL COMPLETED | BEST TIME  PRIKAZ POENA    QQQ
    public void LokalizujPrikazTextScore(int brojPoena){
		// Only values above 999 rewrite the text; for 999 or less the label keeps whatever it
		// showed before, so callers must set small scores some other way.
		if(brojPoena > 999){
			//5 * 1000 hiljada
			int hiljada = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			// The remainder below this divisor is split into hundreds, tens and units, so it must
			// stay below 1000 for each part to be a single digit.
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			
			
			//5 * 200
			int stotineMax5 = brojPoena / 100;
			brojPoena = brojPoena % 100;
			
			
			//5 * 40
			int desetineMax5 = brojPoena / 10;
			brojPoena = brojPoena % 10;
			
			
			//5 * 8
			int jedinice = brojPoena;
			
		
			// Each part is printed without padding, so hundreds, tens and units of zero still show
			// as "0". For example, 1005 prints as "1", the separator, then "005".
			textScore.text =  System.Convert.ToString (hiljada)
								+ stringZaLokalizacijuHiljada + System.Convert.ToString (stotineMax5)
								+ System.Convert.ToString (desetineMax5)
								+ System.Convert.ToString (jedinice)  ;			
			
		}	//---------------- ako je bilo manje od 999, nece se stampati cifra za hiljadarke
	} //---------------------- LokalizujPrikaz
    //============================================================================================= END OF LEVEL COMPLETED | BEST TIME  PRIKAZ POENA    QQQ





    //============================================================================================= LEVEL COMPLETED PRIKAZ POENA    QQQ
	public void LokalizujPrikazTextLevelCompleted(int brojPoena){
        // Same rule as the score label: values of 999 or less leave this text untouched.
        if (brojPoena > 999) {
            //5 * 1000 hiljada
            int hiljada = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;


            //5 * 200
            int stotineMax5 = brojPoena / 100;
            brojPoena = brojPoena % 100;


            //5 * 40
            int desetineMax5 = brojPoena / 10;
            brojPoena = brojPoena % 10;


            //5 * 8
            int jedinice = brojPoena;


            // The output is built the same way as the score label, with the localized separator
            // between the thousands and the last three digits.
            textLevelCompletedPoints.text = System.Convert.ToString(hiljada)
                                + stringZaLokalizacijuHiljada + System.Convert.ToString(stotineMax5)
                                + System.Convert.ToString(desetineMax5)
                                + System.Convert.ToString(jedinice);

        }	//---------------- ako je bilo manje od 999, nece se stampati cifra za hiljadarke
	} //---------------------- LokalizujPrikaz
    //============================================================================================= END OF LEVEL COMPLETED PRIKAZ POENA    QQQ




    //-------------------------------------------------------------------- 5.	INICIJALIZACIJA PODATAKA ZA KORISCENJE KAMERE
	//------------- razlog za ovu fju je promena rezolucije ekrana od 22 11.10.2016
    public void InicijalizujPodatkePomocneKamere(){}
	

	//------------------------------------------------------------------- UZIMANJE GRUNE POZICIJE ZIVOTINJA i FILE RULE   QQQ
	public void UzmiPozicijeZivotinja(){
		
		int ukupanBrFajla = 15;
		int ukupanBrZivotinja = 12;
		
		int brDodataZaXIY;
		
		for(int f = 0; f < ukupanBrFajla; f++){
			
			// The twelve positions are copied into 15 consecutive blocks, so both arrays need at
			// least 15 * 12 = 180 entries. Block f starts at index f * 12, so block 2 uses indices
			// 24 to 35.
			brDodataZaXIY = f * ukupanBrZivotinja;
			
						
			// The layout is two columns on each side, x -640/-260 on the left and 250/630 on the
			// right, with rows at y 340, 40 and -260. Even indices are the inner-left and
			// outer-right columns of a row pair.
			pozicijaZivotinjeX[0 + brDodataZaXIY] = -640;	pozicijaZivotinjeY[0 + brDodataZaXIY] = 340;
			pozicijaZivotinjeX[1 + brDodataZaXIY] = -260;	pozicijaZivotinjeY[1 + brDodataZaXIY] = 340;
			pozicijaZivotinjeX[2 + brDodataZaXIY] = -640;	pozicijaZivotinjeY[2 + brDodataZaXIY] = 40;
			pozicijaZivotinjeX[3 + brDodataZaXIY] = -260;	pozicijaZivotinjeY[3 + brDodataZaXIY] = 40;
			pozicijaZivotinjeX[4 + brDodataZaXIY] = -640;	pozicijaZivotinjeY[4 + brDodataZaXIY] = -260;
			pozicijaZivotinjeX[5 + brDodataZaXIY] = -260;	pozicijaZivotinjeY[5 + brDodataZaXIY] = -260;
			pozicijaZivotinjeX[6 + brDodataZaXIY] = 250;	pozicijaZivotinjeY[6 + brDodataZaXIY] = 340;
			pozicijaZivotinjeX[7 + brDodataZaXIY] = 630;	pozicijaZivotinjeY[7 + brDodataZaXIY] = 340;
			pozicijaZivotinjeX[8 + brDodataZaXIY] = 250;	pozicijaZivotinjeY[8 + brDodataZaXIY] = 40;
			pozicijaZivotinjeX[9 + brDodataZaXIY] = 630;	pozicijaZivotinjeY[9 + brDodataZaXIY] = 40;
			pozicijaZivotinjeX[10 + brDodataZaXIY] = 250;	pozicijaZivotinjeY[10 + brDodataZaXIY] = -260;
			pozicijaZivotinjeX[11 + brDodataZaXIY] = 630;	pozicijaZivotinjeY[11 + brDodataZaXIY] = -260;
			
			}
		
		} //---------------------- END OF UZIMANJE GRUNE POZICIJE ZIVOTINJA i FILE RULE   QQQ




      public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis(){

        //animacija se izvrsava i u toku zivotinje igre i na kraju zivotinje igre

        float deltaTime = Time.deltaTime;

        // The burst timer only advances while a hidden item remains. Stars already flying still
        // finish their animation below.
        if(PostojiSkriveniPredmetUSkrivenojPozadini() == true){
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine + deltaTime;    
        }



        //20 sec od pokretanja animacije, reset
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f)
        {
            // Resetting to zero rather than subtracting 20 drops any overshoot, so bursts are at
            // least 20 seconds apart.
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;


            //da bi se stalo na kvacicu animacije, da se ne prekida animacija
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;



            //1u
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0;

            // Each star starts within 5 units of the current port position in both axes.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);


            //---------------------------------------------------------- azuriranje polozaja racuna pozadine
            if (vrednostZumiranja == 1)
            { //za veci PROZOR


                // With zoom 1 the plain coordinate equals the screen position and the enlarged one
                // is double it, because the hidden background is twice as large.
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

                //razlika je zbog duplo vece skrivene pozadine i pomeraja novog centra pozadine
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            { //za manji PROZOR
              //koordinatni pocetak pozadine za timer obrca y osa
                float pp_CentarPozadineX = pozadinaCentarXOsa;
                float pp_CentarPozadineY = pozadinaCentarYOsa;

                //---------------------------- velika kao ceo ekran, ali je pomerena,predji na koordinate njene originalne veliicne
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

                //---------------------------- akutelna koordinata prilagodjena koordinatnom pocetku skrivene pozadine (Timer)
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pp_CentarPozadineX);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pp_CentarPozadineY);
            }
            //----------------------------------------------------------

            ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);


            ppAlphaZvezdiceSkrivenePozadine[0] = 0;

            //skalira se zvezdica, sto je manja, to se vise udaljava
            ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

            // Star 0 is started right away, before the staggered loop. The loop below restarts it
            // as soon as its timer passes zero.
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;



            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);

            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(
                ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0],
                ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0],
                0
                );
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(
                1f,
                1f,
                1f,
                ppAlphaZvezdiceSkrivenePozadine[0]
                );

            // The scale is multiplied by the zoom value so stars keep their size relative to the
            // zoomed background.
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(
                vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0],
                vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0],
                1
                );


            //u animaciji gledam samo one kod kojih je time > 0
            for (int i = 0; i < 10; i++)
            {
                // Star i waits i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds before it
                // starts. Star 0 starts after 0 seconds and star 3 after 30 times the wait.
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = (-i) * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
            }


        }//----------------- End of vreme do pokretanja animacije odmerenom tempom



        //------------------- ISCRTAVANJE 10u ZVEZDICA, ONE CE OSTALE
        if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine == true){
        for (int i = 0; i < 10; i++)
            {



                //timer za svaku od 10u zvezdica
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] + deltaTime;

                //proveri da li je dosao red u onu koju kaska, i startujem je
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0)
                {
                    // Each star is started only when its own negative timer crosses zero.
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;            //ovo je bitno, jer ce na njoj skontati da je do sada pedrezan deo pisao false

                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;

                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);

                    //---------------------------------------------------------- azuriranje polozaja racuna pozadine
                    if (vrednostZumiranja == 1)
                    { //za veci PROZOR


                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

                        //razlika je zbog duplo vece skrivene pozadine i pomeraja novog centra pozadine
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];

                    }
                    else
                    { //za manji PROZOR
                        //koordinatni pocetak pozadine za timer obrca y osa
                        float pp_CentarPozadineX = pozadinaCentarXOsa;
                        float pp_CentarPozadineY = pozadinaCentarYOsa;

                        //---------------------------- velika kao ceo ekran, ali je pomerena,predji na koordinate njene originalne veliicne
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

                        //---------------------------- akutelna koordinata prilagodjena koordinatnom pocetku skrivene pozadine (Timer)
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pp_CentarPozadineX);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pp_CentarPozadineY);
                    }
                    //----------------------------------------------------------

                    ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);

                    // Launched stars start at full alpha. The fade below takes over on the next
                    // frame.
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1f;

                    ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);


                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;


                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);

                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],
                        0
                        );
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(
                        1f,
                        1f,
                        1f,
                        ppAlphaZvezdiceSkrivenePozadine[i]
                        );

                    // The launch writes position, colour and scale straight away, so the star is
                    // correct on the frame it appears.
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(
                        vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
                        vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
                        1
                        );


                    //sakrij je, da ne bi ostala u toku animacije
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000;

                }


            }	//--------------- for svake zvezdice ili za ukupan broj


        

			
			
			
			//******************************************* PREGLED SVIH ANIMACIJA, DA LI JE ZAVRSENA ILI NIJE
			for(int i = 0; i < 10; i++){
				// The timer is pushed to -1000 just before this check, so the same star cannot
				// start again within this burst. A new burst resets every timer at line 213.
				if ( ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true){
				
				//iscrtavanje nove pozicije zvezdice
				ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] + deltaTime;
				
				
				// Each star lives 1.5 seconds. After that all of its values are zeroed and the
				// object is deactivated.
				if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f )
					{       //zavrsena je animacija za zvezdicu




					//sitne koord snizi na nulu
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;

                    //ove treba u neskaliranom polozaju, sniziti na null
                    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
                    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;

                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
					ppPomerajXZvezdiceSkrivenePozadine[i] = 0;
					ppPomerajYZvezdiceSkrivenePozadine[i] = 0;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
					ppAlphaZvezdiceSkrivenePozadine[i] = 0;
				    ppScaleZvezdiceSkrivenePozadine[i] = 0;


					//ovde stavljam da bude moguce i nakon prelaska na rezultat
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
					


					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;

					// The star is deactivated only after its values are cleared, so a later launch
					// starts from zero state.
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					
				}else {
					//nastavi animiranje zvezdice
					//f = 30 fps, no mi je ovde 50 fps, pa se zvezdice velikom brzinom izmestaju, izjednacavam brzine
					float pom_apiz45fpsaKao30fps = deltaTime * 30; 
					
					// deltaTime * 30 turns the per-frame drift into a rate that does not depend on
					// frame rate. Drift in [-2, 2] moves up to 60 units per second; at 60 fps each
					// frame moves 0.5 times the drift.
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + pom_apiz45fpsaKao30fps * ppPomerajXZvezdiceSkrivenePozadine[i];
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + pom_apiz45fpsaKao30fps * ppPomerajYZvezdiceSkrivenePozadine[i];

                    // The enlarged coordinates move at twice the rate to stay matched to the
                    // doubled background.
                    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2 * pom_apiz45fpsaKao30fps * ppPomerajXZvezdiceSkrivenePozadine[i];
                    PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2 * pom_apiz45fpsaKao30fps * ppPomerajYZvezdiceSkrivenePozadine[i];
						
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] + pom_apiz45fpsaKao30fps * ppPomerajXZvezdiceSkrivenePozadine[i];
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] + pom_apiz45fpsaKao30fps * ppPomerajYZvezdiceSkrivenePozadine[i];



					if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f )
{
ppAlphaZvezdiceSkrivenePozadine[i] = 5f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];	//0 do 1
							if(ppAlphaZvezdiceSkrivenePozadine[i] > 1) { ppAlphaZvezdiceSkrivenePozadine[i] = 1; }

						}else{ //za kasnije vreme, od 1 ka 0 tokom poslednjih 0.5s
                            // From 1 to 1.5 seconds alpha falls linearly from 1 to 0. For example,
                            // at 1.25 seconds alpha is 0.5.
                            ppAlphaZvezdiceSkrivenePozadine[i] = 1f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f )
							/(0.5f);
						}
						
					
						
					
					
					
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],
					0
					); 
					
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(
						1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[i]);
						
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(
						vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
						vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
						1
						);
					}
					
				}    //end for
			}
        } //------------------ animacija u toku
	//********************************* END OF animacija svih ZVEZDICA PORTA ZA SKRIVENU POZADINU
	
	
	
			
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
			
			// The flag is worked out again every frame from the per-star flags. It stays true
			// while any star animates, and this keeps the loops above running after the 20-second
			// trigger.
			for(int i = 0; i < 10; i++){
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]) { ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;	}
			}

	} //---------------------  END OF     void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    //============================================================================  END OF ZVEZDICE PORTA za SKRIVENU POZADINU  ZZZ


}
