/*
 * Runs the level lifecycle and the selection logic of a grid puzzle. The player presses one grid
 * element, drags to another and releases, and the code tests whether the straight run between them
 * matches one of five target sequences of up to six element kinds. LevelAktiviraj builds the
 * scene, either fresh or from saved progress; LevelDeaktiviraj hides it; LevelZatamni, LevelFadeIn
 * and LevelFadeOut tint every sprite. The two fades share the timer timeOfAnimationFadeIn, which
 * SetTimeOfAnimationFadeInToZero must reset before each animation. Pointer handlers store the ends
 * of the drag in indexPrvogAktivnogElementa and indexDrugogAktivnogElementa, and
 * AzurirajDaJeOtpustenoDugme tests the run forwards and, failing that, backwards. A match marks
 * the target found, draws a three-piece circle around the run, greys and crosses out the target,
 * and stores the circle coordinates so LevelAktiviraj can redraw it later.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

//------------------------------ MiniGame04.cs DEFINE -----------
//---------- LevelAktiviraj
//---------- LevelDeaktiviraj
//---------- SetTimeOfAnimationFadeInToZero
//---------- LevelZatamni
//---------- LevelFadeIn
//---------- LevelFadeOut
//---------- MouseOver
//---------- MouseNotOver
//---------- PritisnutoDugme
//---------- AzurirajIznadKogElementaJePritisnutoDugme
//---------- PronadjiDrugiAktivniElement
//---------- AzurirajDaJeOtpustenoDugme
//---------- DaLiJeNadjenNizElemenata
//---------- CitanoOtpozadiDaLiJeNadjenNizElemenata
//---------- VratiDuzinuNiza
//---------- VratiElementIzMatrice
//---------- NacrtajNadjeniNizElemenata
//---------- PrecrtajNizElemenataKojiJeNadjen

public partial class MiniGame04 : MonoBehaviour
{
    
//*********************************************************************************************
//**** 			   LevelAktiviraj()
//*********************************************************************************************
//	U ovoj funkciji se postavljaju sve pozicija svih elemenata
//  Takodje se ovde sa fajla cita stanje igraca
//*********************************************************************************************

    public void LevelAktiviraj(bool nastavljamPostojecuIgru)
    {
			//-------------------------------------------------------------- PRVO SE POSTAVLJAJU POCETNE POZICIJE
		//------------------ ONO STO NIJE FORMATIRANO				
			textScore.transform.localPosition = new Vector3(-1079f, 491f, 0f);	 // Ovde se "textScore" neke novum vrednosti u skladu sa originalnim dizajnom
			textTime.transform.localPosition = new Vector3(774f, 491f, 0f);	 // Ovde se "textTime" neke novum vrednosti u skladu sa originalnim dizajnom
		//------------------ I TO STO JE FORMATIRANO
			textZaObjasnjenjeRedosledCitanja.text = stringZaObjasnjenjeRedosledaCitanja;
			textZaObjasnjenjeRedosledCitanja.transform.localPosition = new Vector3 (-790, 347, 0f);	// Ovde se "textZaObjasnjenjeRedosledCitanja" neke novum vrednosti u skladu sa originalnim dizajnom
	
			// Local copy of the parameter; it alone decides below whether saved progress is loaded
			// or a new game is set up.
			bool MamPodatkeOProgresuOdRanije = nastavljamPostojecuIgru;
	    // ---------------------------------------------------------------
            UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);	// Gettuj podatke da li se vreme racuna ili ne, 0 - timed mode, 1 - relaxed mode
    // ---------------------------------------------------------------
			if (MamPodatkeOProgresuOdRanije==true)
	      {			// Ovde se uzimaju podaci iz fajla
		    // Continuing reads the player's saved progress first and only then sets element
		    // positions from it, so the positioning step works on the loaded data.
		    UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
		    NaOsnovuFilePostaviPozicijeElemenata();
			} 
		 else 
			{		// Ovde se postavljaju inicijalni podaci, ne gleda se fajl
		    // A new game starts with the full timed-mode time whatever the mode, and with zero
		    // points; the float copy of the remaining time is set to the same value.
		    currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		    currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
			currentPlayerBrojPoena = 0;
			PostaviPocetnePozicijaElemenata();
			}
			
		   // Runs after either branch, so both the new-game and the continued-game paths place
		   // their sprites through the same step.
		   PostaviElementeNaPreracunatimPozicijama();
		   // ---------------------------------------------------------------
		   indexPrvogAktivnogElementa = -1;
		   indexDrugogAktivnogElementa = -1;
		   // ---------------------------------------------------------------
		   pozadina.SetActive(true);
           // ---------------------------------------------------------------
		   for (int i=0; i<BROJ_ELEMENATA; i++)
		      {
			  // Every grid element is shown; their positions were set by the steps just above.
			  miniGameMatricaElemenata[i].SetActive(true);
			  }
		   // Each of the five targets owns six consecutive slots, i*6 to i*6+5; for example,
		   // target 2 uses slots 12 to 17. postojiElementUNizuTrazeniNizElemenata says which of
		   // those slots are in use.
		   for (int i=0; i<5; i++)
		      {
			  // A found target shows its used slots at 0.5 in every channel with the cross-out
			  // overlay visible. This is the same look PrecrtajNizElemenataKojiJeNadjen gives at
			  // the moment of a match, so a reloaded game looks like the one that was left.
			  if (nadjenNizElemenataKojiSeTraze[i]==true)
			     {
				 for (int j=0; j<6; j++)
				     {
					 if (postojiElementUNizuTrazeniNizElemenata[i*6+j]==true)
					    {
						miniGameTrazeniNizElemenata[i*6+j].SetActive(true);
						miniGamePrecrtanNizElemenata[i*6+j].SetActive(true);
						miniGameTrazeniNizElemenata[i*6+j].GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
						} else
						{
						// Unused slots are hidden together with their cross-out overlay, whatever
						// the target's state.
						miniGameTrazeniNizElemenata[i*6+j].SetActive(false);
						miniGamePrecrtanNizElemenata[i*6+j].SetActive(false);
						} 
				     }
				 } else
				 {
				 // An unfound target shows its used slots at full white and keeps their cross-out
				 // overlays hidden.
				 for (int j=0; j<6; j++)
				     {
					 if (postojiElementUNizuTrazeniNizElemenata[i*6+j]==true)
					    {
						miniGameTrazeniNizElemenata[i*6+j].SetActive(true);
						miniGamePrecrtanNizElemenata[i*6+j].SetActive(false);
						miniGameTrazeniNizElemenata[i*6+j].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
						} else
						{
						miniGameTrazeniNizElemenata[i*6+j].SetActive(false);
						miniGamePrecrtanNizElemenata[i*6+j].SetActive(false);
						} 
				     }
				 } 
			  }
//**				   
	    for (int i=0; i<5; i++)
		    {
		    if (nadjenNizElemenataKojiSeTraze[i]==true)
		       {
               miniGameZaokruzenNizElemenata[3*i+0].SetActive(true);
		       miniGameZaokruzenNizElemenata[3*i+1].SetActive(true);
		       miniGameZaokruzenNizElemenata[3*i+2].SetActive(true);
		
		       miniGameZaokruzenNizElemenata[3*i+0].transform.localPosition = new Vector3(krajnjaPozicijaXNadjenNizElemenata[3*i+0],krajnjaPozicijaYNadjenNizElemenata[3*i+0],1);
		       miniGameZaokruzenNizElemenata[3*i+1].transform.localPosition = new Vector3(krajnjaPozicijaXNadjenNizElemenata[3*i+1],krajnjaPozicijaYNadjenNizElemenata[3*i+1],1);
		       miniGameZaokruzenNizElemenata[3*i+2].transform.localPosition = new Vector3(krajnjaPozicijaXNadjenNizElemenata[3*i+2],krajnjaPozicijaYNadjenNizElemenata[3*i+2],1);
		
		       // The middle piece is stretched to 1.25 times the distance between the end pieces,
		       // measured in RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA units. This is the same
		       // formula NacrtajNadjeniNizElemenata uses, so a restored circle matches the one
		       // drawn at match time; ends 3 units apart in x and 4 in y give 1.25*5 = 6.25.
		       float xxx= (krajnjaPozicijaXNadjenNizElemenata[3*i+2]-krajnjaPozicijaXNadjenNizElemenata[3*i+0])/RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;
		       float yyy= (krajnjaPozicijaYNadjenNizElemenata[3*i+2]-krajnjaPozicijaYNadjenNizElemenata[3*i+0])/RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;
		       float xxx_yyy= 1.25f*Mathf.Sqrt(xxx*xxx + yyy*yyy);
		       miniGameZaokruzenNizElemenata[3*i+1].transform.localScale = new Vector3(xxx_yyy,1f,1f);

		       // Each piece is rotated about z only, using the angle stored for its slot.
		       miniGameZaokruzenNizElemenata[3*i+0].transform.localEulerAngles = new Vector3(0f, 0f, ugaoZaokruzivanjaNadjenNizElemenata[3*i+0]);
		       miniGameZaokruzenNizElemenata[3*i+1].transform.localEulerAngles = new Vector3(0f, 0f, ugaoZaokruzivanjaNadjenNizElemenata[3*i+1]);
		       miniGameZaokruzenNizElemenata[3*i+2].transform.localEulerAngles = new Vector3(0f, 0f, ugaoZaokruzivanjaNadjenNizElemenata[3*i+2]);

			   } else
			   {
               miniGameZaokruzenNizElemenata[3*i+0].SetActive(false);
		       miniGameZaokruzenNizElemenata[3*i+1].SetActive(false);
		       miniGameZaokruzenNizElemenata[3*i+2].SetActive(false);
			   }
			}
//**			   
		   miniGameAktivniZaokruzeni1.SetActive(false);
		   miniGameAktivniZaokruzeni2.SetActive(false);
		   miniGameAktivniZaokruzeni3.SetActive(false);
//**			   
		   backToMainMenu.SetActive(true);
           // ---------------------------------------------------------------
		   score.SetActive(true);
           // ---------------------------------------------------------------
		   time.SetActive(true);
           // ---------------------------------------------------------------
		   slikaZaOstaleTextoveULevelu.SetActive(true);
           // ---------------------------------------------------------------
           skip.SetActive(true);
           // ---------------------------------------------------------------
		   watchOutJeAktiviran=false;
           // ---------------------------------------------------------------
		   if (currentPlayerTimedRelaxedMode==0)
		   		{
				// Timed mode shows the remaining seconds as minutes and seconds; 125 seconds gives
				// minuti 2 and sekunde 5. Each part is then split into two digits with / and % by
				// UKUPAN_BROJ_REDOVA_U_MENIJU.
				int ukupnoVreme = currentPlayerPreostaloVreme;
				int minuti = ukupnoVreme/60;
				int sekunde = ukupnoVreme - minuti*60;			
				int sekunde1 = sekunde%UKUPAN_BROJ_REDOVA_U_MENIJU;
				int sekunde2 = sekunde/UKUPAN_BROJ_REDOVA_U_MENIJU;
				int minuti1 = minuti%UKUPAN_BROJ_REDOVA_U_MENIJU;
				int minuti2 = minuti/UKUPAN_BROJ_REDOVA_U_MENIJU;
			    // The text is the stringTimeDveTacke prefix, the two minute digits, a colon and
			    // the two second digits, higher digit first in each pair.
			    textTime.text = stringTimeDveTacke + Convert.ToString(minuti2) + Convert.ToString(minuti1) + ":" + Convert.ToString(sekunde2) + Convert.ToString(sekunde1); 
				} else
				{
				// Relaxed mode shows a fixed label instead of a countdown.
				textTime.text = stringRELAXED;
				} 
		   // The plain score is written first, then LokalizujPrikazTextScore receives the same
		   // value for the displayed form.
		   textScore.text = Convert.ToString(currentPlayerBrojPoena);
		   LokalizujPrikazTextScore(currentPlayerBrojPoena);		   
    }
//*********************************************************************************************
//**** 			   LevelDeaktiviraj()
//*********************************************************************************************
//	U ovoj funkciji se iskljucuju svi elementi koji su aktivni sa scene...
//*********************************************************************************************

    public void LevelDeaktiviraj()
    {
		   // Hides the background, buttons, grid, targets, circle pieces, point displays and each
		   // overlay group below. This leaves the level hidden whatever dialog or animation state
		   // it was in.
		   pozadina.SetActive(false);
		   backToMainMenu.SetActive(false);
		   score.SetActive(false);
		   time.SetActive(false);
           skip.SetActive(false);
           slikaZaOstaleTextoveULevelu.SetActive(false);
// -------------------------------- elementi
		   for (int i=0; i<BROJ_ELEMENATA; i++)
		      {
			  miniGameMatricaElemenata[i].SetActive(false);
			  }
		   // Uses the same 5 by 6 slot layout as LevelAktiviraj; all 30 target slots and cross-out
		   // overlays are hidden, used or not.
		   for (int i=0; i<5; i++)
		      {
			  for (int j=0; j<6; j++)
		          {
				  miniGameTrazeniNizElemenata[i*6+ j].SetActive(false);
				  miniGamePrecrtanNizElemenata[i*6+ j].SetActive(false);
		          }
			  }		  
// --------------------------------
        for (int i=0; i<BROJ_RAZLICITIH_ELEMENATA; i++)
    		  {
    		  miniGameZaokruzenNizElemenata[i].SetActive(false);
    		  }
// --------------------------------
 	  	   miniGameAktivniZaokruzeni1.SetActive(false);
 	       miniGameAktivniZaokruzeni2.SetActive(false);
 	       miniGameAktivniZaokruzeni3.SetActive(false);
// --------------------------------
		 for (int i=0; i<BROJ_ELEMENATA; i++)
		    {
			// Point displays are indexed like the grid, one per element.
			prikazPoena[i].SetActive(false);
			}
// --------------------------------
		   leaveCurrentLevelPozadina.SetActive(false);
		   leaveCurrentLevelYes.SetActive(false);
		   leaveCurrentLevelNo.SetActive(false);
// --------------------------------
		   timesUpPozadina.SetActive(false);
		   timesUpTryAgain.SetActive(false);
// --------------------------------
		   levelFinishedPozadina.SetActive(false);
		   levelFinishedContinue.SetActive(false);
// --------------------------------
		   watchOutPozadina.SetActive(false);
		   watchOutOK.SetActive(false);
		   watchOutStrelica.SetActive(false);
// --------------------------------
		   relaxedModePozadina.SetActive(false);
		   relaxedModeOK.SetActive(false);
// --------------------------------
		   skipPozadina.SetActive(false);
		   skipSkip.SetActive(false);
		   skipResume.SetActive(false);
           slikaZaLevelTimedRelaxedMode.SetActive(false);
// --------------------------------		 
		   objasnjenjePrviNivoPozadina.SetActive(false);
		   objasnjenjePrviNivoSlicica.SetActive(false);
		   objasnjenjePrviNivoOK.SetActive(false);
// --------------------------------
		   zvezdica1Velika.SetActive(false);
		   zvezdica1VelikaGhost.SetActive(false);
		   // The completion stars come in two separate sets, whose sizes are the two
		   // MAX_BROJ_ZVEZDICA constants.
		   for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		      {
			  zvezdicaScore[i].SetActive(false);
			  }
		   for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		      {
			  zvezdicaTime[i].SetActive(false);
			  }
		   slikaZaTextLevelCompleted.SetActive(false);
    }
//*********************************************************************************************
//**** 			   SetTimeOfAnimationFadeInToZero(()
//*********************************************************************************************
//	U ovoj funkciji animacioni parametre vezane za fade in nivoe postavljamo na nulu
//  Ovo treba pozvati pre svakog animiranog prikaza animiranih nivoa: osnovnog ekrana, pauze itd.
//*********************************************************************************************

    public void SetTimeOfAnimationFadeInToZero()
	{
	    // LevelFadeIn and LevelFadeOut both add frame time to this field and measure their 0.25 s
	    // ramp from it. It must be zeroed before each fade starts; otherwise a fade begins partly
	    // or fully finished.
	    timeOfAnimationFadeIn = 0.0f;
	}	
//*********************************************************************************************
//**** 			   LevelZatamni(()
//*********************************************************************************************
//	U ovoj funkciji se postavljaju sve vrednosti svih elemenata da bi se oni potamnili
//  Takodje se ovde postavljaju i boje tekstova
//*********************************************************************************************

    public void LevelZatamni()
    {
		   // Sets every sprite's material to fully transparent black, the starting look for a
		   // LevelFadeIn that ramps up from 0. Unlike the fades, found targets get no half tint
		   // here.
		   pozadina.GetComponent<Renderer> ().material.color = new Color(0,0, 0, 0);
		   backToMainMenu.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		   score.GetComponent<Renderer> ().material.color = new Color(0,0, 0, 0);
		   time.GetComponent<Renderer> ().material.color = new Color(0,0, 0, 0);
           skip.GetComponent<Renderer> ().material.color = new Color(0,0, 0, 0);

		   for (int i=0; i<BROJ_ELEMENATA; i++)
		      {
			  miniGameMatricaElemenata[i].GetComponent<Renderer> ().material.color = new Color(0,0, 0, 0);
			  }
			  
		   for (int i=0; i<5; i++)
		      {
			  for (int j=0; j<6; j++)
				     {
				     miniGameTrazeniNizElemenata[i*6+j].GetComponent<Renderer> ().material.color = new Color(0,0, 0, 0);
				     miniGamePrecrtanNizElemenata[i*6+j].GetComponent<Renderer> ().material.color = new Color(0,0, 0, 0);
				     }
			  }		  
			  
	    for (int i=0; i<BROJ_RAZLICITIH_ELEMENATA; i++)
    		{
    	    miniGameZaokruzenNizElemenata[i].GetComponent<Renderer> ().material.color = new Color(0,0, 0, 0);
    		}
			  
		for (int i=0; i<BROJ_ELEMENATA; i++)
		    {
            prikazPoena[i].GetComponent<Renderer> ().material.color = new Color(0,0, 0, 0);
		    }

    	miniGameAktivniZaokruzeni1.GetComponent<Renderer>().material.color =  new Color(0,0, 0, 0);
    	miniGameAktivniZaokruzeni2.GetComponent<Renderer>().material.color =  new Color(0,0, 0, 0);
    	miniGameAktivniZaokruzeni3.GetComponent<Renderer>().material.color =  new Color(0,0, 0, 0);
			  
		   // Texts become transparent black; the fades bring them back as white with changing
		   // alpha.
		   textScore.color = new Color(0,0,0,0);			  		
		   textTime.color = new Color(0,0,0,0);			  		
		   textZaObjasnjenjeRedosledCitanja.color = new Color(0,0,0,0);			  		
    }
//*********************************************************************************************
//**** 			   LevelFadeIn(()
//*********************************************************************************************
//	U ovoj funkciji se postavljaju sve vrednosti svih elemenata da bi se pojavljivali postepeno i vracaljivali normlnu vrenost
//  Takodje se ovde postavljaju i boje tekstova
//*********************************************************************************************

    public bool LevelFadeIn(float pocetnaVrednost, float krajnjaVrednost)
    {
	// Call this once per frame until it returns true. Each call advances the shared timer and
	// repaints every sprite with the interpolated value.
	bool vratiDaJeZavrseno = false;
	

	float currentValue, currentAlpha;
	
	
	float startValue = pocetnaVrednost;
	float endValue = krajnjaVrednost;
	
	// The timer is shared with LevelFadeOut and must be zeroed by SetTimeOfAnimationFadeInToZero
	// before the first call of a fade.
	timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;

	// Linear ramp over 0.25 s, capped at 1; from 0 to 1, the value after 0.1 s is 0 + 1*0.1/0.25 =
	// 0.4.
	currentValue = startValue + (endValue-startValue)*timeOfAnimationFadeIn/0.25f;
		if (currentValue>1f) {currentValue=1f;}

	// Alpha equals brightness, so sprites darken and turn transparent together.
	currentAlpha = currentValue;


	// Done is reported only once more than 0.25 s has accumulated. The frame that lands exactly on
	// 0.25 still returns false, and the next call returns true.
	if (timeOfAnimationFadeIn>0.25f) {vratiDaJeZavrseno=true;}
	
	
		   // The background, buttons and the score, time and skip frames take the plain
		   // interpolated value.
		   pozadina.GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
		   backToMainMenu.GetComponent<Renderer> ().material.color = new Color (currentValue, currentValue, currentValue, currentAlpha);
		   score.GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
		   time.GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
           skip.GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);

		   for (int i=0; i<BROJ_ELEMENATA; i++)
		      {
			  miniGameMatricaElemenata[i].GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
			  }
			  
		   for (int i=0; i<5; i++)
		      {
			  for (int j=0; j<6; j++)
				     {
                     // Found targets stay at half the current value in every channel, alpha
                     // included, matching the 0.5 grey set on a match, so the fade keeps them
                     // looking crossed out.
                     if(nadjenNizElemenataKojiSeTraze[i]==true)
                            {
                            float zatamnjenXXX=currentValue*0.5f;
                            miniGameTrazeniNizElemenata[i*6+j].GetComponent<Renderer> ().material.color = new Color(zatamnjenXXX, zatamnjenXXX, zatamnjenXXX, zatamnjenXXX);
                            } else
                            {
				            miniGameTrazeniNizElemenata[i*6+j].GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
                            }
				     }
			  }
			  
		   // 30 is five targets times six slots; every cross-out overlay is tinted, whether active
		   // or not.
		   for (int i=0; i<30; i++)
		      {
			  miniGamePrecrtanNizElemenata[i].GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
			  }
			  
    		for (int i=0; i<BROJ_RAZLICITIH_ELEMENATA; i++)
    			{
        	    miniGameZaokruzenNizElemenata[i].GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
        		}
			  
		for (int i=0; i<BROJ_ELEMENATA; i++)
		    {
            // A point display that is still animating is dimmed further by its own progress:
            // brightness is 1 minus its elapsed time, floored at 0. A display 0.3 s in shows at
            // 0.7 times the fade value, and one past 1 s stays invisible.
            if (animacijaUTokuPoeni[i]==true)
        	  {
              float animationBrightness= 1f - timeOfAnimationPoeni[i]/1f;
              if (animationBrightness<0f) {animationBrightness=0f;}
              float novaVrednost = currentValue*animationBrightness;
              prikazPoena[i].GetComponent<Renderer> ().material.color = new Color(novaVrednost,novaVrednost,novaVrednost,novaVrednost);
        	  } else
        	  {
             // Point displays that are not animating follow the fade like any other sprite.
             prikazPoena[i].GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
        	  }
		    }

    	miniGameAktivniZaokruzeni1.GetComponent<Renderer>().material.color =  new Color(currentValue, currentValue, currentValue, currentAlpha);
    	miniGameAktivniZaokruzeni2.GetComponent<Renderer>().material.color =  new Color(currentValue, currentValue, currentValue, currentAlpha);
    	miniGameAktivniZaokruzeni3.GetComponent<Renderer>().material.color =  new Color(currentValue, currentValue, currentValue, currentAlpha);
			  
		   // Texts stay white; only their alpha follows the fade.
		   textScore.color = new Color(1.0f,1.0f,1.0f,currentAlpha);			  		
		   textTime.color = new Color(1.0f,1.0f,1.0f,currentAlpha);			  		
		   textZaObjasnjenjeRedosledCitanja.color = new Color(1.0f,1.0f,1.0f,currentAlpha);			  		

		return vratiDaJeZavrseno;    
	}
//*********************************************************************************************
//**** 			   LevelFadeOut(()
//*********************************************************************************************
//	U ovoj funkciji se postavljaju sve vrednosti svih elemenata da bi se zatamnili
//  Takodje se ovde postavljaju i boje tekstova
//*********************************************************************************************

    public bool LevelFadeOut(float pocetnaVrednostZatamnjenja ,float krajnjaVrednostZatamnjenja)
    {
	// Mirrors LevelFadeIn, going from pocetnaVrednostZatamnjenja down to
	// krajnjaVrednostZatamnjenja over 0.25 s. It uses the same shared timer, the same
	// true-when-done return and the same special cases for found targets and animating point
	// displays.
	bool vratiDaJeZavrseno = false;
	

	float currentValue, currentAlpha;
	
	
	float startValue = pocetnaVrednostZatamnjenja;
	float endValue = krajnjaVrednostZatamnjenja;

	timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;

	// Linear descent clamped at the end value and at 0; from 1 to 0.3, the value after 0.125 s is
	// 1 - 0.7*0.5 = 0.65, and from 0.25 s on it stays at 0.3.
	currentValue = startValue - (startValue-endValue)*timeOfAnimationFadeIn/0.25f;
		if (currentValue<endValue) {currentValue=endValue;}
		if (currentValue<0) {currentValue=0;}

	currentAlpha = currentValue;


	if (timeOfAnimationFadeIn>0.25f) {vratiDaJeZavrseno=true;}
	
	
		   pozadina.GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
		   backToMainMenu.GetComponent<Renderer> ().material.color = new Color (currentValue, currentValue, currentValue, currentAlpha);
		   score.GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
		   time.GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
           skip.GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);

		   for (int i=0; i<BROJ_ELEMENATA; i++)
		      {
			  miniGameMatricaElemenata[i].GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
			  }
			  
		   for (int i=0; i<5; i++)
		      {
			  for (int j=0; j<6; j++)
				     {
                     // Found targets keep half the current value here as well, so they stay
                     // distinct while dimming.
                     if(nadjenNizElemenataKojiSeTraze[i]==true)
                            {
                            float zatamnjenXXX=currentValue*0.5f;
                            miniGameTrazeniNizElemenata[i*6+j].GetComponent<Renderer> ().material.color = new Color(zatamnjenXXX, zatamnjenXXX, zatamnjenXXX, zatamnjenXXX);
                            } else
                            {
				            miniGameTrazeniNizElemenata[i*6+j].GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
                            }
				     }
			  }
			  
		   for (int i=0; i<30; i++)
		      {
			  miniGamePrecrtanNizElemenata[i].GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
			  }
			  
    		for (int i=0; i<BROJ_RAZLICITIH_ELEMENATA; i++)
    			{
        	    miniGameZaokruzenNizElemenata[i].GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
        		}
			  
		for (int i=0; i<BROJ_ELEMENATA; i++)
		    {
            if (animacijaUTokuPoeni[i]==true)
        	  {
              // Animating point displays are dimmed by their own progress, as in LevelFadeIn.
              float animationBrightness= 1f - timeOfAnimationPoeni[i]/1f;
              if (animationBrightness<0f) {animationBrightness=0f;}
              float novaVrednost = currentValue*animationBrightness;
              prikazPoena[i].GetComponent<Renderer> ().material.color = new Color(novaVrednost,novaVrednost,novaVrednost,novaVrednost);
        	  } else
        	  {
             prikazPoena[i].GetComponent<Renderer> ().material.color = new Color(currentValue, currentValue, currentValue, currentAlpha);
        	  }
		    }

    	miniGameAktivniZaokruzeni1.GetComponent<Renderer>().material.color =  new Color(currentValue, currentValue, currentValue, currentAlpha);
    	miniGameAktivniZaokruzeni2.GetComponent<Renderer>().material.color =  new Color(currentValue, currentValue, currentValue, currentAlpha);
    	miniGameAktivniZaokruzeni3.GetComponent<Renderer>().material.color =  new Color(currentValue, currentValue, currentValue, currentAlpha);
			  
		   // Texts stay white while their alpha drops with the fade.
		   textScore.color = new Color(1.0f,1.0f,1.0f,currentAlpha);			  		
		   textTime.color = new Color(1.0f,1.0f,1.0f,currentAlpha);			  		
		   textZaObjasnjenjeRedosledCitanja.color = new Color(1.0f,1.0f,1.0f,currentAlpha);			  		

		return vratiDaJeZavrseno;    
	}			  
			  
//*********************************************************************************************
//**** 				   	MouseOver
//*********************************************************************************************
//   Funkcija ce se pozivati svaki put kada je nas MouseOver u Update-u
//   Ovime cemo "texture-ovima" menjati sadržaj
//   Ova funkcija korisiti neke globalne gomenljive
//   Povratna vrednost funkcije je true- ako je bilo zadatka za promenu
//   															 
//*********************************************************************************************

    public bool MouseOver(GameObject xxx)
    {
		// Hovering one of the two buttons swaps in its highlighted sprite (index 1 of its set) and
		// restores the other button to index 0, so at most one is highlighted. Returns true only
		// for these two objects; any other object leaves all sprites untouched and returns false.
		bool imaULoviInputa = false;
    	
    	if (backToMainMenu == xxx)
    		{
    		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;
			imaULoviInputa=true;
    		}
    		
    	if (skip == xxx)
    		{
    		skip.GetComponent<SpriteRenderer>().sprite =mustraSkip[1].GetComponent<SpriteRenderer>().sprite;
    		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			imaULoviInputa=true;
    		}
    		
    	    return imaULoviInputa;
    }		
//*********************************************************************************************
//**** 				   MouseNotOver
//*********************************************************************************************
//   Funkcija ce se pozivati svaki put kada je nas !MouseOver u Update-u
//   Ovime cemo "texture-ovima" menjati sadržaj
//   Ova funkcija korisiti neke globalne gomenljive
//   															 
//*********************************************************************************************
    public void MouseNotOver()
    {
    // Restores both buttons to their normal sprite, index 0 of each set.
    backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
    skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;
    }	
//*********************************************************************************************
//**** 				   PritisnutoDugme
//*********************************************************************************************
//   Ova funkcija se poziva kada je otkriviceno se cega je nas input
//   Input najcesce pozivamo sa metodom GetMouseButtonDown(0)
//   Ova funkcija korisiti neke globalne gomenljive
//   															 
//*********************************************************************************************

    public int PritisnutoDugme(GameObject xxx)
    {
    	// Maps the pressed object to an action code for the caller: 109 for backToMainMenu, 102
    	// for skip and -10 for anything else, grid elements included.
    	int rezultat=-10;
    	
    	if (backToMainMenu == xxx)
    		{
    		rezultat = 109;
    		}
    		
    	if (skip == xxx)
    		{
    		rezultat = 102;
    		}
    		
    	return rezultat;
    }
//*********************************************************************************************
//**** 				   AzurirajIznadKogElementaJePritisnutoDugme
//*********************************************************************************************
//   Ova funkcija se poziva kada je otkriviceno se cega je nas input
//   Input najcesce pozivamo sa metodom GetMouseButtonDown(0)
//   Ova funkcija korisiti neke globalne gomenljive
//   Ovom metodom azuriramo iznad kog sprajta je miš pritisnut
//   Za skip i backToMainMenu vraca true
//   											 
//*********************************************************************************************
    public bool AzurirajIznadKogElementaJePritisnutoDugme(int index, GameObject xxx)
    {
        // Scans the grid for the pressed object and stores its index as the start of the
        // selection. If no grid element matches, the previous first index is kept.
        bool vratiDaJeUTokuPromenaScene = false;
        
        for (int i=0; i<BROJ_ELEMENATA; i++)
           {
           if (miniGameMatricaElemenata[i]==xxx)
    		{
    		indexPrvogAktivnogElementa= i;
    		}
           }
           
        // Pressing skip or backToMainMenu clears any selection and returns true; every other
        // object returns false.
        if ((xxx==skip) || (xxx==backToMainMenu))
        {
        indexPrvogAktivnogElementa = -1;
        vratiDaJeUTokuPromenaScene = true;
        }
        
        return vratiDaJeUTokuPromenaScene;
    }		
//*********************************************************************************************
//**** 				   PronadjiDrugiAktivniElement
//*********************************************************************************************
//   Ova funkcija se poziva kada je otkriviceno se cega je nas input
//   Input najcesce pozivamo sa metodom GetMouseButtonDown(0)
//   Ova funkcija korisiti neke globalne gomenljive
//   															 
//*********************************************************************************************
    public void PronadjiDrugiAktivniElement(int index, GameObject xxx)
    {
    // Stores the grid element under the pointer as the end of the selection. When the object is
    // not a grid element, the last second index is kept, so the selection ends at the last grid
    // element reached.
    for (int i=0; i<BROJ_ELEMENATA; i++)
       {
       if (miniGameMatricaElemenata[i]==xxx)
    		{
    		indexDrugogAktivnogElementa= i;
    		}
       }
    }	
//*********************************************************************************************
//**** 				   AzurirajDaJeOtpustenoDugme
//*********************************************************************************************
//   Ova funkcija se poziva kada je otkriven da se prestao pritisak na mouse-u
//   Input najcesce pozivamo sa metodom GetMouseButtonUp(0)
//   Ova funkcija korisiti neke globalne gomenljive
//   															 
//*********************************************************************************************	
    public void AzurirajDaJeOtpustenoDugme()
    {
    // The run is tested forwards first. The backward test runs only when no forward match was
    // found, so one release never matches the same run both ways.
    bool daLiJeNadjenNijeElementa = false;
    daLiJeNadjenNijeElementa = DaLiJeNadjenNizElemenata();
    if (daLiJeNadjenNijeElementa == false) {CitanoOtpozadiDaLiJeNadjenNizElemenata();}
    
    // Selection state is cleared only after testing, because both tests read the two indexes and
    // pravacZaokruzivanja; clearing earlier would leave them without the run's ends.
    indexPrvogAktivnogElementa=-1;			// Citanje se zavrsava
    indexDrugogAktivnogElementa=-1;
    miniGameAktivniZaokruzeni1.SetActive(false);
    miniGameAktivniZaokruzeni2.SetActive(false);
    miniGameAktivniZaokruzeni3.SetActive(false);
    }	
//*********************************************************************************************
//**** 				   DaLiJeNadjenNizElemenata
//*********************************************************************************************
//   	Ova funkcija proverava da li je postavljen niz elemenata koji sloze neke od dosadanjih
//      Povratna vrednost je true, ako jeste
//      Ako je nasla niz, tad se taj niz iscrtava i precrtava
//  															 
//*********************************************************************************************	

    public bool DaLiJeNadjenNizElemenata()
    {
    // Returns true if at least one still-unfound target matched the run in reading order.
    bool daLiJeNadjenNiz=false;
    for (int i=0; i<5; i++)
       	{
        if (nadjenNizElemenataKojiSeTraze[i]==false)
            {
            // The run length depends only on the two selected indexes and pravacZaokruzivanja, so
            // it is the same for every target. A target is compared only when its length equals
            // the run length exactly.
            int duzinaNadjenogNiza = VratiDuzinuNiza(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa, pravacZaokruzivanja);
            if (duzinaNadjenogNiza == duzinaNizaElemenata[i])
                {
                bool naseliSmo = true;
                // Compares the grid kinds along the run with target slots i*6+j for j below the
                // target length; one mismatch rejects the target.
                for (int j=0; j<6; j++)
                   	{
                    if (j<duzinaNizaElemenata[i])
                        {
                        int elementKojiJeNadjeniIzMatrice = VratiElementIzMatrice(indexPrvogAktivnogElementa, pravacZaokruzivanja, j);
                        if (elementKojiJeNadjeniIzMatrice != vrstaElementaUTrazeniNizElemenata[i*6 + j]) 
                            {
                            naseliSmo = false;
                            }
                        }
                   	}
                if (naseliSmo==true)
           			{
           			// A match marks the target, draws its circle, crosses it out and starts the
           			// points animation at the middle circle piece's coordinates. The loop then
           			// goes on with the remaining targets.
           			daLiJeNadjenNiz=true;
           			nadjenNizElemenataKojiSeTraze[i]=true;
           			NacrtajNadjeniNizElemenata(i);
           			PrecrtajNizElemenataKojiJeNadjen(i);
                    PostaviParametreZaPocetakAnimacijePoena(i,koorXDrugogZaokruzenogElementa,koorYDrugogZaokruzenogElementa);
           			}
                }
            } 
        	} 
    return daLiJeNadjenNiz;        	
    }			
//*********************************************************************************************
//**** 				   CitanoOtpozadiDaLiJeNadjenNizElemenata()
//*********************************************************************************************
//   	Ova funkcija proverava da li je postavljen niz elemenata koji sloze neke od dosadanjih
//      Ako je nasla niz, tad se taj niz iscrtava i precrtava
//      Ovde se cita unazad
//  															 
//*********************************************************************************************	

    public void CitanoOtpozadiDaLiJeNadjenNizElemenata()
    {
    // Same test as DaLiJeNadjenNizElemenata, except that the j-th grid element is compared with
    // target slot length-j-1, so the run matches a target written in reverse. For a target of
    // length 3, grid element 0 is compared with slot 2 and element 2 with slot 0.
    for (int i=0; i<5; i++)
       	{
        if (nadjenNizElemenataKojiSeTraze[i]==false)
            {
            int duzinaNadjenogNiza = VratiDuzinuNiza(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa, pravacZaokruzivanja);
            if (duzinaNadjenogNiza == duzinaNizaElemenata[i])
                {
                bool naseliSmo = true;
                for (int j=0; j<6; j++)
                   	{
                    if (j<duzinaNizaElemenata[i])
                        {
                        int elementKojiJeNadjeniIzMatrice = VratiElementIzMatrice(indexPrvogAktivnogElementa, pravacZaokruzivanja, j);
                        if (elementKojiJeNadjeniIzMatrice != vrstaElementaUTrazeniNizElemenata[i*6 + (duzinaNizaElemenata[i]-j-1)]) 
                            {
                            naseliSmo = false;
                            }
                        }
                   	}
                if (naseliSmo==true)
           			{
           			// No result is returned; a match shows only through marking the target,
           			// drawing its circle, crossing it out and starting the points animation.
           			nadjenNizElemenataKojiSeTraze[i]=true;
           			NacrtajNadjeniNizElemenata(i);
           			PrecrtajNizElemenataKojiJeNadjen(i);
                    PostaviParametreZaPocetakAnimacijePoena(i,koorXDrugogZaokruzenogElementa,koorYDrugogZaokruzenogElementa);
           			}
                }
            } 
        	} 
    }			
//*********************************************************************************************
//**** 				   VratiDuzinuNiza()
//*********************************************************************************************
//   	Ova funkcija vraca duzinu niza u zadatom pravcu
//  															 
//*********************************************************************************************	

    public int VratiDuzinuNiza(int ind1, int ind2, int pravac)
    {
    // Converts both indexes to column (index % 8) and row (index / 8) of the eight-column grid.
    int rezultujucaDuzinaNiza = 0;
    int kolonaPrvogIndexa = ind1%8; 
    int redPrvogIndexa = ind1/8; 
    int kolonaDrugogIndexa = ind2%8; 
    int redDrugogIndexa = ind2/8; 
    
    // Directions 1 and 2 measure a growing column, 3 and 4 a growing row, 5 and 6 a shrinking
    // column and 7 and 8 a shrinking row, counting both ends. Indexes 10 (row 1, column 2) and 13
    // (row 1, column 5) in direction 1 give 5-2+1 = 4. Any other direction gives 0.
    if (pravac == 1) {rezultujucaDuzinaNiza = kolonaDrugogIndexa - kolonaPrvogIndexa + 1;}
    if (pravac == 2) {rezultujucaDuzinaNiza = kolonaDrugogIndexa - kolonaPrvogIndexa + 1;}
    if (pravac == 3) {rezultujucaDuzinaNiza = redDrugogIndexa    - redPrvogIndexa    + 1;}
    if (pravac == 4) {rezultujucaDuzinaNiza = redDrugogIndexa    - redPrvogIndexa    + 1;}
    if (pravac == 5) {rezultujucaDuzinaNiza = kolonaPrvogIndexa - kolonaDrugogIndexa + 1;}
    if (pravac == 6) {rezultujucaDuzinaNiza = kolonaPrvogIndexa - kolonaDrugogIndexa + 1;}
    if (pravac == 7) {rezultujucaDuzinaNiza = redPrvogIndexa    - redDrugogIndexa    + 1;}
    if (pravac == 8) {rezultujucaDuzinaNiza = redPrvogIndexa    - redDrugogIndexa    + 1;}
	
    return rezultujucaDuzinaNiza;         
    }	
//*********************************************************************************************
//**** 				   VratiElementIzMatrice()
//*********************************************************************************************
//   	Ova funkcija vraca vrstu nijza iz matrice na osnovu zadatog indeksa i pravca
//  															 
//*********************************************************************************************	
    public int VratiElementIzMatrice(int pocetniIndex, int pravac, int redniBrojElementa)
    {
    // Steps from pocetniIndex by a fixed offset per direction: 1 is +1, 2 is +9, 3 is +8 and 4 is
    // +7, and directions 5 to 8 use the same steps negated. On eight columns, +8 is one row on, +9
    // one row and one column on, and +7 one row on and one column back. Start 0 in direction 2
    // reads element 3 at index 27 (row 3, column 3). Any other direction returns 0.
    int elementIzMatricce = 0;
    if (pravac == 1) {elementIzMatricce = vrstaElementaMatricaElemenata[pocetniIndex + redniBrojElementa* 1];}
    if (pravac == 2) {elementIzMatricce = vrstaElementaMatricaElemenata[pocetniIndex + redniBrojElementa* 9];}
    if (pravac == 3) {elementIzMatricce = vrstaElementaMatricaElemenata[pocetniIndex + redniBrojElementa* 8];}
    if (pravac == 4) {elementIzMatricce = vrstaElementaMatricaElemenata[pocetniIndex + redniBrojElementa* 7];}
    if (pravac == 5) {elementIzMatricce = vrstaElementaMatricaElemenata[pocetniIndex - redniBrojElementa* 1];}
    if (pravac == 6) {elementIzMatricce = vrstaElementaMatricaElemenata[pocetniIndex - redniBrojElementa* 9];}
    if (pravac == 7) {elementIzMatricce = vrstaElementaMatricaElemenata[pocetniIndex - redniBrojElementa* 8];}
    if (pravac == 8) {elementIzMatricce = vrstaElementaMatricaElemenata[pocetniIndex - redniBrojElementa* 7];}
        
    return elementIzMatricce;
    }			
//*********************************************************************************************
//**** 				   NacrtajNadjeniNizElemenata(()
//*********************************************************************************************
//   	Ova funkcija iscrtava zaokruzenje oko nadjenog niza elemenata
//      i pamti njegove pozicije
//  															 
//*********************************************************************************************	

public void NacrtajNadjeniNizElemenata(int index)
{
    // Stores the start, middle and end piece coordinates in slots 3*index, 3*index+1 and
    // 3*index+2, the layout LevelAktiviraj reads to redraw found circles.
    krajnjaPozicijaXNadjenNizElemenata[3*index + 0] = koorXPrvogZaokruzenogElementa;
    krajnjaPozicijaYNadjenNizElemenata[3*index + 0] = koorYPrvogZaokruzenogElementa;
    krajnjaPozicijaXNadjenNizElemenata[3*index + 2] = koorXTrecegZaokruzenogElementa;
    krajnjaPozicijaYNadjenNizElemenata[3*index + 2] = koorYTrecegZaokruzenogElementa;
    krajnjaPozicijaXNadjenNizElemenata[3*index + 1] = koorXDrugogZaokruzenogElementa;
    krajnjaPozicijaYNadjenNizElemenata[3*index + 1] = koorYDrugogZaokruzenogElementa;
    
    // Gives the distance between the end pieces in RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA
    // units; the middle piece is stretched to 1.25 times it.
    float xxx= (koorXTrecegZaokruzenogElementa -koorXPrvogZaokruzenogElementa)/RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;
    float yyy= (koorYTrecegZaokruzenogElementa -koorYPrvogZaokruzenogElementa)/RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;

    // The run's direction is recomputed from the two selected indexes and kept per target in
    // pravacNizaElemenata. It is also written back to pravacZaokruzivanja, from which the piece
    // angles are taken.
    pravacNizaElemenata[index] = VratiPravacZaokruzivanja (indexPrvogAktivnogElementa, indexDrugogAktivnogElementa);
	scaleDrugogAktivnogElementa= 1.25f*Mathf.Sqrt(xxx*xxx + yyy*yyy);
    pravacZaokruzivanja = VratiPravacZaokruzivanja (indexPrvogAktivnogElementa, indexDrugogAktivnogElementa);	
	// The start and middle pieces share one angle; the end piece's angle is that angle plus
	// TIMES_UP_MENI_NASLOV_KOORDINATA_Y.
	ugaoAktivniZaokruzeni1 = VratiUgaoZaokruzivanja (pravacZaokruzivanja);
	ugaoAktivniZaokruzeni2 = ugaoAktivniZaokruzeni1;
	ugaoAktivniZaokruzeni3 = ugaoAktivniZaokruzeni1 + TIMES_UP_MENI_NASLOV_KOORDINATA_Y;
//----------
		miniGameZaokruzenNizElemenata[3*index+0].SetActive(true);
		miniGameZaokruzenNizElemenata[3*index+1].SetActive(true);
		miniGameZaokruzenNizElemenata[3*index+2].SetActive(true);
	
		miniGameZaokruzenNizElemenata[3*index + 0].transform.localPosition = new Vector3(koorXPrvogZaokruzenogElementa,koorYPrvogZaokruzenogElementa,1);
		miniGameZaokruzenNizElemenata[3*index + 1].transform.localPosition = new Vector3(koorXDrugogZaokruzenogElementa,koorYDrugogZaokruzenogElementa,1);
		miniGameZaokruzenNizElemenata[3*index + 2].transform.localPosition = new Vector3(koorXTrecegZaokruzenogElementa,koorYTrecegZaokruzenogElementa,1);
		
		// Only the middle piece is stretched, and only along x; the end pieces keep their scale.
		miniGameZaokruzenNizElemenata[3*index + 1].transform.localScale = new Vector3(scaleDrugogAktivnogElementa,1,1);

		miniGameZaokruzenNizElemenata[3*index + 0].transform.localEulerAngles = new Vector3(0,0,ugaoAktivniZaokruzeni1);
		miniGameZaokruzenNizElemenata[3*index + 1].transform.localEulerAngles = new Vector3(0,0,ugaoAktivniZaokruzeni2);
		miniGameZaokruzenNizElemenata[3*index + 2].transform.localEulerAngles = new Vector3(0,0,ugaoAktivniZaokruzeni3);
}			
//*********************************************************************************************
//**** 				   PrecrtajNizElemenataKojiJeNadjen()
//*********************************************************************************************
//   	Ova funkcija precrtava elemente x kojiju su na istakutm mestu
//  															 
//*********************************************************************************************	

    public void PrecrtajNizElemenataKojiJeNadjen(int index)
    {
    // Records where the found run begins, as the column and row of the first selected index on the
    // eight-column grid.
    pocetnaKolonaNizaElemenata[index] = indexPrvogAktivnogElementa%8; 
    pocetniRedNizaElemenata[index] = indexPrvogAktivnogElementa/8; 
    // Only the first duzinaNizaElemenata[index] slots of the target are greyed to 0.5 in every
    // channel and get their cross-out overlay shown. A target of length 4 touches slots index*6 to
    // index*6+3.
    for (int i=0; i<duzinaNizaElemenata[index]; i++)
        {
        miniGameTrazeniNizElemenata[index*6 + i].GetComponent<Renderer> ().material.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        miniGamePrecrtanNizElemenata[index*6 + i].SetActive(true);        
        }
    }
}
