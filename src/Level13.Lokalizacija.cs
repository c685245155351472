/*
 * Runs a recurring sparkle effect around the portal to the hidden background, formats point totals
 * with a thousands separator, and fills a fixed table of animal positions. The sparkle method is
 * driven by frame time. It adds up time while a hidden item exists, and after more than 20 seconds
 * it schedules ten stars at staggered start times. It then moves and fades each active star for
 * 1.5 seconds and, at the end of each call, works out whether any star is still running. All star
 * state sits in parallel arrays of the partial class, indexed 0 to 9.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour {

    /// <summary>
    /// Meant to be called once per frame, since every timer advances by Time.deltaTime. Each star
    /// keeps two coordinate sets, plain and enlarged, updated together so both zoom states stay
    /// consistent.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{
		// The frame time is read once and reused for every accumulator in this call.
		float timer = Time.deltaTime;

        // zbog pogodjene zivotinje skrivene pozadine animacija je povezana za animirajZvezdiceSkrivenePozadine metod, a delimo pogodjene vs nepogodjene
        // zbog nepogodjenih, ovaj metod da pokrene animaciju mora da postoji skriveni predmet u skrivenoj pozadini i da prodje dosta vremena od ostalih prikaza ove animacije koje su kao reakcija na klik tj. dodir POGRESAN
        if (PostojiSkriveniPredmetUSkrivenojPozadini() == true)
        {
	        // The idle timer only advances while a hidden item exists. With none, it keeps its
	        // value without resetting, so the count resumes later from where it stopped.
	        ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += timer;
        }

		// Over 20 seconds of accumulated time starts a new round. The timer is zeroed so the next
		// round needs another 20 seconds.
		if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
        {
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
			// Spawn point is the portal position jittered by up to ±5 units on each axis.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);

			// At zoom 1 the current position is the plain coordinate, and the enlarged coordinate
			// is double it. At other zoom values the current position is taken as the enlarged
			// one.
			if(vrednostZumiranja == 1.0f)
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				float centarPozadineVelikaKoordinataXPom = pozadinaCentarXOsa;
				float centarPozadineVelikaKoordinataYPom = pozadinaCentarYOsa;

				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

				// The plain coordinate is half the offset from the background centre. Example:
				// position 300 with centre 100 gives 0.5 × 200 = 100.
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - centarPozadineVelikaKoordinataXPom);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - centarPozadineVelikaKoordinataYPom);
			}

			// The per-axis direction is random in [-2, 2]. Multiplied by speed 30 later, this
			// gives up to 60 units per second.
			ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);

			// Start delays are staggered by multiples of 10 ×
			// PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE, negative so each waits until its accumulator
			// passes zero. Star 0 gets 0, so it passes zero in this same frame and is set up again
			// in the next loop.
			for(int i = 0; i < 10; i++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = (float)(-(i*10) * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE);
			}
        }

		// samo u ovom slucaju ce se caugrati animacija
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
		{
			// obradjujemo ostala polja animacije
			for (int i=0;i<10;i++)
			{
				// ovako se dodaje u normalnim okolnostima (kad svi defaultni clanovi gamobijekata stoje)
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += timer;
				
				// A positive accumulator marks the moment to launch. No separate flag is needed
				// because the value is pushed far negative right after launch.
				if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f) // izbegavao sam dodatnu promenljivu, koja oznacuava kada se krece da animira
				{
					// Launch repeats the spawn setup, with a fresh jittered position, direction
					// and scale, and starts the star fully opaque.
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
						float centarPozadineVelikaKoordinataXPom = pozadinaCentarXOsa;
						float centarPozadineVelikaKoordinataYPom = pozadinaCentarYOsa;

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - centarPozadineVelikaKoordinataXPom);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - centarPozadineVelikaKoordinataYPom);
					}

					ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f, 2.0f);
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);

					// visoka vrednost da vise nijednoj iz nove runde ne krene animiranje
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;
                }
			}
	
			// animacija svake zvezdice pojedinacna, slicno animaciji level_complete zvezdica	
			for (int i=0;i<10;i++)
			{
				// samo za one u animaciji da se odradi kretanje i proveravanje kraja
				if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
				{
					// Each active star's own clock drives both its movement and its fade. The star
					// ends once the clock passes 1.5 seconds.
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += timer;
					
					// On expiry all coordinates, direction, alpha and scale are zeroed and the
					// object is hidden, so a later round begins from clean values.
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
						
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false; // prestaju da se premestaju
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else
					{
						// Fixed speed factor. Enlarged coordinates move twice as far per frame as
						// the plain ones.
						float brzina = 30.0f;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += Time.deltaTime * brzina * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += Time.deltaTime * brzina * ppPomerajYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * Time.deltaTime * brzina * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * Time.deltaTime * brzina * ppPomerajYZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += Time.deltaTime * brzina * ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += Time.deltaTime * brzina * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						// Fade-in: alpha = 5t capped at 1, so the star is fully visible after 0.2
						// seconds. Example: t = 0.1 gives 0.5.
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
						{
							ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							
							if (ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f)
								ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
						}
						else
						{
							// Fade-out over the last 0.5 seconds: t = 1.25 gives 0.5, and t = 1.5
							// gives 0.
							ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - ((ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f);
						}
						
						// The displayed scale is multiplied by the zoom value, so stars grow and
						// shrink with the view.
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
								
					}
				}
			}
		}
		
		// registracija zavrsetka animacije
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false; // dokazuje se ispod u for ciklusu ukoliko ipak traje
		// The flag is rebuilt from the per-star flags every frame. The animation block therefore
		// keeps running while any star is active and stops once all have expired.
		for(int i=0;i<10;i++)
		{
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}

    /// <summary>
    /// Only values above 999 change the text. Smaller values leave textScore as it was. The high
    /// part comes from dividing by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, and the remainder is
    /// written as three separate digits after the separator.
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena)
	{
		if(brojPoena > 999)
		{
			int hiljadePoena = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		    brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		    int stotinePoena = brojPoena / 100;
		    brojPoena = brojPoena % 100;
		    int desetinePoena = brojPoena / 10;
            // The last three digits are written one by one, so leading zeros are kept.
            brojPoena = brojPoena % 10;
		    int jedinicePoena = brojPoena;

            textScore.text = System.Convert.ToString(hiljadePoena) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotinePoena) + System.Convert.ToString(desetinePoena) + System.Convert.ToString(jedinicePoena);
		}
	}

    /// <summary>
    /// Same digit split as the score text, but with a divisor of 1000. Example: 12345 gives "12" +
    /// separator + "345", and 1005 gives "1" + separator + "005".
    /// </summary>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if(brojPoena > 999)
		{
			int hiljadePoena = brojPoena / 1000;
		    brojPoena = brojPoena % 1000;
		    int stotinePoena = brojPoena / 100;
		    brojPoena = brojPoena % 100;
		    int desetinePoena = brojPoena / 10;
            brojPoena = brojPoena % 10;
		    int jedinicePoena = brojPoena;

            // Values of 999 or less leave textLevelCompletedPoints unchanged.
            textLevelCompletedPoints.text = System.Convert.ToString(hiljadePoena) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotinePoena) + System.Convert.ToString(desetinePoena) + System.Convert.ToString(jedinicePoena);
		}
	}

	public void InicijalizujPodatkePomocneKamere()
	{
	}
	
	/// <summary>
	/// Fills 15 groups of 12 slots with the same fixed coordinates, so both position arrays need at
	/// least 180 entries. Slot i*12 + k holds layout position k of group i.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
		// ovde su fixed
		for(int i = 0; i < 15; i++)
		{
			// Slots 0 to 5 form a left grid with columns at x -640 and -260 and rows at y 340, 40
			// and -260. Slots 6 to 11 mirror this on the right, at x 250 and 630.
			pozicijaZivotinjeX[i*12 + 0] = -640;
			pozicijaZivotinjeY[i*12 + 0] = 340;
			pozicijaZivotinjeX[i*12 + 1] = -260;
			pozicijaZivotinjeY[i*12 + 1] = 340;
			pozicijaZivotinjeX[i*12 + 2] = -640;
			pozicijaZivotinjeY[i*12 + 2] = 40;
			pozicijaZivotinjeX[i*12 + 3] = -260;
			pozicijaZivotinjeY[i*12 + 3] = 40;
			pozicijaZivotinjeX[i*12 + 4] = -640;
			pozicijaZivotinjeY[i*12 + 4] = -260;
			pozicijaZivotinjeX[i*12 + 5] = -260;
			pozicijaZivotinjeY[i*12 + 5] = -260;
			pozicijaZivotinjeX[i*12 + 6] = 250;
			pozicijaZivotinjeY[i*12 + 6] = 340;
			pozicijaZivotinjeX[i*12 + 7] = 630;
			pozicijaZivotinjeY[i*12 + 7] = 340;
			pozicijaZivotinjeX[i*12 + 8] = 250;
			pozicijaZivotinjeY[i*12 + 8] = 40;
			pozicijaZivotinjeX[i*12 + 9] = 630;
			pozicijaZivotinjeY[i*12 + 9] = 40;
			pozicijaZivotinjeX[i*12 + 10] = 250;
			pozicijaZivotinjeY[i*12 + 10] = -260;
			pozicijaZivotinjeX[i*12 + 11] = 630;
			pozicijaZivotinjeY[i*12 + 11] = -260;
		}
	}
}
