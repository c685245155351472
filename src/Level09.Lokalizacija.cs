/*
 * Animates the periodic star bursts that come out of the hidden-background port, formats point
 * totals with a thousands separator, and fills a fixed table of animal positions, all as one part
 * of Level09. The star animation relies on being called once per frame: it adds Time.deltaTime to
 * a shared timer, and every 20 accumulated seconds it starts a burst of up to 10 stars. Each
 * star's position, drift, alpha, scale and delay live in parallel arrays indexed 0 to 9, so every
 * one of those arrays and the star objects need at least 10 entries.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour
{

	#region Metode
	/// <summary>
	/// Runs one frame of the burst: it advances the interval timer, may start a new burst, launches
	/// stars whose delay has run out, moves and fades active stars, and then recomputes whether any
	/// star is still animating.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ()
	{
		// Read once so that the interval timer, the launch delays and the star lifetimes all
		// advance by the same amount in this frame.
		float trenutnoVremeProtekloOdPrethodnogUpdatea = Time.deltaTime;
		//Proveriti da li su svi skriveni predmeti prikazani u skrivenoj pozadini i ako nisu pustiti eksploziju zvezdica povremeno (bez obzira gde je mis fokusirana)
		if (PostojiSkriveniPredmetUSkrivenojPozadini ()) {
			// The timer only grows while a hidden item remains; otherwise it keeps its value, so
			// the 20 second count resumes where it stopped.
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += trenutnoVremeProtekloOdPrethodnogUpdatea;
			
		}
		
		// Reaching more than 20 seconds resets the timer to zero and starts a burst, so bursts
		// come roughly 20 seconds apart.
		if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f) {
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			//Prva zvedica koja izlazi iz port skrivene pozadine
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine [0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine [0] = 0f;
			// Stars appear within 5 units of the port position on each axis, so bursts do not
			// stack exactly on one point.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range (-5f, 5f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range (-5f, 5f);
			// Two coordinate sets are kept, a normal one and an enlarged one at twice the scale;
			// which of them equals the on-screen position depends on whether the zoom is exactly
			// 1.
			if (vrednostZumiranja == 1f) {
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0];
				
			} else {
				float xOsaPrviPredmetICentra = pozadinaCentarXOsa;
				float yOsaPrviPredmetICentra = pozadinaCentarYOsa;
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0];
				// When zoomed, the normal coordinate is half the offset from the background
				// centre, e.g. position 100 with centre 20 gives 0.5 * 80 = 40.
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0] - xOsaPrviPredmetICentra);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0] - yOsaPrviPredmetICentra);
			}
			// Random drift in the range -2 to 2 on each axis, applied every frame while the star
			// lives.
			ppPomerajXZvezdiceSkrivenePozadine [0] = Random.Range (-2f, 2f);
			ppPomerajYZvezdiceSkrivenePozadine [0] = Random.Range (-2f, 2f);
			ppAlphaZvezdiceSkrivenePozadine [0] = 0f;
			ppScaleZvezdiceSkrivenePozadine [0] = Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine [0] = true;
			ppZvezdiceZaPortDoSkrivenePozadine [0].SetActive (true);
			ppZvezdiceZaPortDoSkrivenePozadine [0].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0], 0f);
			ppZvezdiceZaPortDoSkrivenePozadine [0].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine [0]);
			ppZvezdiceZaPortDoSkrivenePozadine [0].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [0], 1f);
			
			// Staggers the launches: star i waits i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE
			// seconds, so star 3 waits 30 times that constant. Star 0 gets zero, so the launch
			// loop below, which runs in this same frame because the flag was just set, starts it
			// at once.
			for (int i = 0; i < 10; i++) {
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = -1 * i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		}
		
		// Pending delays only advance while this flag is set, and it is cleared at the end once no
		// star is animating.
		if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
			for (int i = 0; i < 10; i++) {
				// A delay that rises above zero launches that star and reinitialises all of its
				// values.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] + trenutnoVremeProtekloOdPrethodnogUpdatea;
				//Proveriti da je prosao kooeficijent vremena i svih pethodnih 9 zvezdica da se puste
				//Ako je zvezdica sledeceg indeksa na redu za porazdovanje, podesiti joj vrednosti pozicija i alpha
				
				if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] > 0f) {
					//Pomocna zvezdica sledeceg indeksa koja izlazi iz port skrivene pozadine
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] = 0f;
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range (-5f, 5f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range (-5f, 5f);
					if (vrednostZumiranja == 1f) {
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i];
						
					} else {
						float xOsaPomocnogPredmetaICentra = pozadinaCentarXOsa;
						float yOsaPomocnogPredmetaICentra = pozadinaCentarYOsa;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] - xOsaPomocnogPredmetaICentra);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] - yOsaPomocnogPredmetaICentra);
					}
					ppPomerajXZvezdiceSkrivenePozadine [i] = Random.Range (-2f, 2f);
					ppPomerajYZvezdiceSkrivenePozadine [i] = Random.Range (-2f, 2f);
					// This alpha of 1 is replaced in the same frame, because the movement loop
					// below adds deltaTime and then applies the fade-in value.
					ppAlphaZvezdiceSkrivenePozadine [i] = 1f;
					ppScaleZvezdiceSkrivenePozadine [i] = Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = true;
					ppZvezdiceZaPortDoSkrivenePozadine [i].SetActive (true);
					ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0f);
					ppZvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine [i]);
					ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], 1f);
					// Pushing the delay to -1000 keeps this star from relaunching during the same
					// burst.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = -1000f;
					
				}
			}
			for (int i = 0; i < 10; i++) {
				if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i]) {
					ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] = ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] + trenutnoVremeProtekloOdPrethodnogUpdatea;
					// Each star lives 1.5 seconds counted from its launch, after which all of its
					// values are zeroed and it is hidden.
					if (ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] > 1.5f) {
						//Deaktivirati zvezdicu i resetovati joj sve vrednosti
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = 0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = 0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = 0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = 0f;
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = 0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = 0f;
						ppPomerajXZvezdiceSkrivenePozadine [i] = 0f;
						ppPomerajYZvezdiceSkrivenePozadine [i] = 0f;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] = 0f;
						ppAlphaZvezdiceSkrivenePozadine [i] = 0f;
						ppScaleZvezdiceSkrivenePozadine [i] = 0f;
						// The delay is set to the value of
						// LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, and not to a timing
						// constant.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = false;
						ppZvezdiceZaPortDoSkrivenePozadine [i].SetActive (false);
					} else {
						// Makes the drift frame-rate independent: at 60 fps the modifier is about
						// 0.5, so a drift of 2 moves 1 unit per frame, which is 60 units per
						// second.
						float modifikator = Time.deltaTime * 30f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] + modifikator * ppPomerajXZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] + modifikator * ppPomerajYZvezdiceSkrivenePozadine [i];
						
						// Enlarged coordinates move twice as far each frame, keeping them at twice
						// the scale of the normal ones.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] + 2f * modifikator * ppPomerajXZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] + 2f * modifikator * ppPomerajYZvezdiceSkrivenePozadine [i];
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] + modifikator * ppPomerajXZvezdiceSkrivenePozadine [i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] + modifikator * ppPomerajYZvezdiceSkrivenePozadine [i];
						//Proveriti vreme i promeniti vrednost alpha na renderu
						if (ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] <= 1f) {
							// The fade-in reaches full opacity after 0.2 seconds, e.g. t = 0.1
							// gives alpha 0.5; the clamp holds it at 1 until t = 1.
							ppAlphaZvezdiceSkrivenePozadine [i] = 5f * ppVremeAnimiranjaZvezdiceSkrivenePozadine [i];
							
							if (ppAlphaZvezdiceSkrivenePozadine [i] > 1f) {
								ppAlphaZvezdiceSkrivenePozadine [i] = 1f;
							}
						} else {
							// Linear fade-out over the last half second, e.g. t = 1.25 gives 1 -
							// 0.25 / 0.5 = 0.5, reaching 0 at 1.5.
							ppAlphaZvezdiceSkrivenePozadine [i] = 1f - ((ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] - 1f) / 0.5f);
						}
						ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0f);
						ppZvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine [i]);
						// Scale follows the current zoom, so a star drawn at zoom 2 appears twice
						// as large.
						ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], 1f);
						
					}
				}
			}
			
		}
		
		
		//Proveriti da su sve zvezdice iza svih predmeta nestale i ako je tako postaviti na neakrivan status
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		// The flag stays true while any star is still animating; stars that are waiting to launch
		// do not count.
		for (int i = 0; i < 10; i++) {
			if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i]) {
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
		
		
	}
		
	
	/// <summary>
	/// Writes totals above 999 to textScore as the thousands, the separator string, and then three
	/// zero-padded digits; totals of 999 or less leave the text unchanged.
	/// </summary>
	public void LokalizujPrikazTextScore (int brojPoena)
	{
		if (brojPoena > 999) {
			// Example: 12045 gives 12 thousands, then 0, 4 and 5, which display as "12" +
			// separator + "045". Writing the hundreds, tens and units separately keeps the leading
			// zeros.
			int pomocnaPromenljivaBrojPoena = brojPoena / 1000;
			brojPoena = brojPoena % 1000;
			int pomocnaPromenljivaBrojPoenaStotine = brojPoena / 100;
			brojPoena = brojPoena % 100;
			int pomocnaPromenljivaBrojPoenaDesetine = brojPoena / 10;
			brojPoena = brojPoena % 10;
			int pomocnaPromenljivaBrojPoenaJedinice = brojPoena;
			textScore.text = System.Convert.ToString (pomocnaPromenljivaBrojPoena) + stringZaLokalizacijuHiljada
				+ System.Convert.ToString (pomocnaPromenljivaBrojPoenaStotine) + System.Convert.ToString (pomocnaPromenljivaBrojPoenaDesetine) + System.Convert.ToString (pomocnaPromenljivaBrojPoenaJedinice);
		}
	}

	/// <summary>
	/// Same digit splitting as the score method, e.g. 1005 becomes "1" + separator + "005", but the
	/// result goes to textLevelCompletedPoints.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted (int brojPoena)
	{
		if (brojPoena > 999) {
			int pomocnaPromenljivaBrojPoena = brojPoena / 1000;
			brojPoena = brojPoena % 1000;
			int pomocnaPromenljivaBrojPoenaStotine = brojPoena / 100;
			brojPoena = brojPoena % 100;
			int pomocnaPromenljivaBrojPoenaDesetine = brojPoena / 10;
			brojPoena = brojPoena % 10;
			int pomocnaPromenljivaBrojPoenaJedinice = brojPoena;
			textLevelCompletedPoints.text = System.Convert.ToString (pomocnaPromenljivaBrojPoena) + stringZaLokalizacijuHiljada
				+ System.Convert.ToString (pomocnaPromenljivaBrojPoenaStotine) + System.Convert.ToString (pomocnaPromenljivaBrojPoenaDesetine) + System.Convert.ToString (pomocnaPromenljivaBrojPoenaJedinice);
		}
	}

    /// <summary>
    /// Has an empty body, so calling it changes nothing.
    /// </summary>
    public void InicijalizujPodatkePomocneKamere()
    {

    }

    /// <summary>
    /// Fills 15 groups of 12 entries with the same layout, so both position arrays need at least
    /// 180 elements.
    /// </summary>
    public void UzmiPozicijeZivotinja()
    {
        // Entry i * 12 + k gets slot k of the layout, e.g. index 27 is group 2, slot 3, which
        // gives (-260, 40).
        for(int i = 0; i < 15; ++i)
        {
            // Slots 0 to 5 form a left block of two columns (x -640 and -260) and three rows (y
            // 340, 40 and -260), filled row by row.
            pozicijaZivotinjeX[0 + i * 12] =  -640;
            pozicijaZivotinjeY[0 + i * 12] = 340;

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

            // Slots 6 to 11 repeat the same three rows for a right block at x 250 and 630.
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
	#endregion

}
