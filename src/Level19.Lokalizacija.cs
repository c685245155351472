/*
 * Drives a star animation around the port to the hidden background, formats large point values
 * with a thousands separator for two text fields, and fills a fixed table of animal positions. The
 * star routine advances by Time.deltaTime on each call. It keeps per-star state in parallel arrays
 * indexed 0 to 9 plus one summary flag, and these must stay in step. A star is seeded when its
 * start delay passes zero, then fades in, drifts and fades out, and is reset after 1.5 seconds.
 * The two formatting methods use the same digit split and differ only in the text field they
 * write.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour {

	//============================= METODE ====================================
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ()
	{
		// Frame time is read once, and every timer in this method advances by it. Star state is
		// spread across arrays indexed 0 to 9 that must be updated together for the same index.
		float deltaTime = Time.deltaTime;
		
		// The 20-second countdown only runs while PostojiSkriveniPredmetUSkrivenojPozadini()
		// returns true. Otherwise it pauses at its current value rather than resetting.
		if (PostojiSkriveniPredmetUSkrivenojPozadini ()) {
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaTime;
		}
		// Once more than 20 seconds have accumulated, a new burst starts: the timer restarts from
		// zero and star 0 is seeded at once.
		if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f) { // 20 sekundi
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			
			// Setting the summary flag here lets the staggered-start block further down run in
			// this same call.
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine [0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine [0] = 0.0f;
			// Each star appears at a random offset of up to 5 units in x and y around the current
			// port position.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range (-5f, 5f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range (-5f, 5f);
			// Two coordinate sets are kept per star. At zoom exactly 1 the base set equals the
			// position and the enlarged set is double it. At any other zoom the position is
			// treated as enlarged, and the base set is half its offset from the background centre.
			// Example: centre x 100 and star x 300 give base x 0.5*(300-100)=100 and enlarged x
			// 300.
			if (vrednostZumiranja == 1.0f) {
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0];
			} else { // vrednostZumiranja veca od 1.0f
				float zwb_x = pozadinaCentarXOsa;
				float zwb_y = pozadinaCentarYOsa;
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0] - zwb_x);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0] - zwb_y);
			}
			
			// Drift is random in [-2, 2] on each axis and is later multiplied by deltaTime*30 on
			// each step.
			ppPomerajXZvezdiceSkrivenePozadine [0] = UnityEngine.Random.Range (-2f, 2f);
			ppPomerajYZvezdiceSkrivenePozadine [0] = UnityEngine.Random.Range (-2f, 2f);
			// Star 0 is seeded fully transparent.
			ppAlphaZvezdiceSkrivenePozadine [0] = 0f;
			ppScaleZvezdiceSkrivenePozadine [0] = UnityEngine.Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine [0] = true;
			
			// Shows the sprite and copies position, alpha and scale from the arrays into it; scale
			// is multiplied by the current zoom.
			ppZvezdiceZaPortDoSkrivenePozadine [0].SetActive (true);
			ppZvezdiceZaPortDoSkrivenePozadine [0].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0], 0);
			ppZvezdiceZaPortDoSkrivenePozadine [0].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, ppAlphaZvezdiceSkrivenePozadine [0]);
			ppZvezdiceZaPortDoSkrivenePozadine [0].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [0], 1f);
			
			// Aktivirane podatke za narednih 9 zvezdica sluze za postavljanje vrednosti za naredne zvezdice. Zbog toga se na ovom mestu za svih 9 naredenih zvezdica stavljaju evenitualne negativne vrednosti
			// ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] da bi se u prvom naredjem delu ove metode if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine) { u narednim frejmovima
			// evenitualno aktivirale
			for (int i = 0; i < 10; i++) {
				// Start delays are negative waiting times: star i waits
				// i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Star 0 gets 0, so in this
				// same call the loop below adds deltaTime, sees a value above zero and re-seeds
				// star 0.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		} // if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine>20f) { // 20 sekundi
		
		// Start delays only advance while at least one star is animating. If every star has
		// finished, the pending delays stay where they are until the next burst overwrites them.
		if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
			// Ovde se postavljaju vrednosti za naredne zvezdice
			for (int i = 0; i < 10; i++) {
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] += deltaTime;
				// A star starts on the first call in which its delay exceeds zero. Any state it
				// still had is overwritten by a fresh random position, drift and scale.
				if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] > 0) {
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] = 0.0f;
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range (-5f, 5f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range (-5f, 5f);
					
					if (vrednostZumiranja == 1.0f) {
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i];
					} else { // vrednostZumiranja veca od 1.0f
						float zwb_x = pozadinaCentarXOsa;
						float zwb_y = pozadinaCentarYOsa;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] - zwb_x);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] - zwb_y);
					}
				
					ppPomerajXZvezdiceSkrivenePozadine [i] = UnityEngine.Random.Range (-2f, 2f);
					ppPomerajYZvezdiceSkrivenePozadine [i] = UnityEngine.Random.Range (-2f, 2f);
					// This opaque value does not last: the animation loop below runs in the same
					// call and replaces it with 5 times the elapsed animation time.
					ppAlphaZvezdiceSkrivenePozadine [i] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine [i] = UnityEngine.Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = true;
				
					ppZvezdiceZaPortDoSkrivenePozadine [i].SetActive (true);
					ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
					ppZvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, ppAlphaZvezdiceSkrivenePozadine [i]);
					ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], 1f);
				
					// Da se ova zvezdica ne aktivira sledeci put u if-u u gornij spoljasnji if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = -1000f;
				}
			} // for (int i = 0; i < 10; i++) {  
		
		
			// Animira samo aktivirane zvezdice, koje imaju true vrednost u nizu ppAnimiranjeUTokuZvezdiceSkrivenePozadine 
			for (int i = 0; i < 10; i++) {
				// Only stars whose flag is set are moved. Each one lives for 1.5 seconds of
				// accumulated time.
				if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i]) {
					ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] += deltaTime;
					// After 1.5 seconds the star's arrays are zeroed, its flag is cleared and its
					// sprite is hidden, which frees the slot for the next burst.
					if (ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] > 1.5f) {
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] = 0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] = 0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] = 0;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] = 0;
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = 0;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = 0;
						ppPomerajXZvezdiceSkrivenePozadine [i] = 0;
						ppPomerajYZvezdiceSkrivenePozadine [i] = 0;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] = 0;
						ppAlphaZvezdiceSkrivenePozadine [i] = 0;
						ppScaleZvezdiceSkrivenePozadine [i] = 0f;
						// The start loop triggers any delay above zero, so whether this slot is
						// seeded again depends on the sign of this constant.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X; // Ovde se "iskljucuje" ovaj niz u gornjm prvom if-u ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = false;
					
						ppZvezdiceZaPortDoSkrivenePozadine [i].SetActive (false);
					} else {
						// Movement scales with frame time. A drift of 2 at deltaTime 0.0167 moves
						// about 0.0167*30*2 ≈ 1 unit per frame. The enlarged coordinates move
						// twice as far, matching their doubled scale.
						float pa = Time.deltaTime * 30f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [i] += pa * ppPomerajXZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [i] += pa * ppPomerajYZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [i] += 2 * pa * ppPomerajXZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [i] += 2 * pa * ppPomerajYZvezdiceSkrivenePozadine [i];
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] += pa * ppPomerajXZvezdiceSkrivenePozadine [i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] += pa * ppPomerajYZvezdiceSkrivenePozadine [i];
						// Alpha rises at 5 per second and is clamped at 1, so it is full at 0.2 s
						// and holds until 1.0 s. It then falls linearly to 0 over the last 0.5 s;
						// at 1.25 s it is 1-0.25/0.5 = 0.5.
						if (ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] <= 1.0f) {
							ppAlphaZvezdiceSkrivenePozadine [i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine [i];
							if (ppAlphaZvezdiceSkrivenePozadine [i] > 1.0f) {
								ppAlphaZvezdiceSkrivenePozadine [i] = 1.0f;
							} 
						} else {
							ppAlphaZvezdiceSkrivenePozadine [i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] - 1.0f) / 0.5f;
						} // if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]<=1.0f) { 
				
						ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0);
						ppZvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, ppAlphaZvezdiceSkrivenePozadine [i]);
						ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], 1f);
				
					} // if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]>1.5f) { 
				} // if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]) { 
			}// for (int i = 0; i < 10; i++) { 
		
		} // if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
		
		// The summary flag is rebuilt from the per-star flags at the end of every call, so it
		// turns false once the last star has been reset.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int i = 0; i < 10; i++) {
			if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i])
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
		}
		
	}// AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis () {
	
	/// <summary>
	/// Rewrites textScore only for values above 999; smaller values leave the field unchanged. The
	/// thousands part is the quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED. The remainder
	/// is split by 100 and 10, and each digit is printed separately, so zeros are kept. A remainder
	/// of 45 gives 0, 4 and 5, and the text ends in stringZaLokalizacijuHiljada followed by "045".
	/// </summary>
	public void LokalizujPrikazTextScore (int brojPoena) {
		if (brojPoena > 999) {
			int hiljade = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena -= hiljade * MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int stotine = brojPoena / 100;
			brojPoena -= stotine * 100;
			int desetice = brojPoena / 10;
			brojPoena -= desetice * 10;
			int jedinice = brojPoena;
			
			textScore.text = System.Convert.ToString (hiljade) + stringZaLokalizacijuHiljada + 
				System.Convert.ToString (stotine) + System.Convert.ToString (desetice) + System.Convert.ToString (jedinice);
		}
	} // LokalizujPrikazTextScore
	
	/// <summary>
	/// Uses the same digit split as LokalizujPrikazTextScore but writes textLevelCompletedPoints.
	/// Values of 999 or less leave that field unchanged.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted (int brojPoena) {
		if (brojPoena > 999) {
			int hiljade = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena -= hiljade * MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int stotine = brojPoena / 100;
			brojPoena -= stotine * 100;
			int desetice = brojPoena / 10;
			brojPoena -= desetice * 10;
			int jedinice = brojPoena;
			
			textLevelCompletedPoints.text = System.Convert.ToString (hiljade) + stringZaLokalizacijuHiljada + 
				System.Convert.ToString (stotine) + System.Convert.ToString (desetice) + System.Convert.ToString (jedinice);
		}
	} // LokalizujPrikazTextLevelCompleted (
	
	public void InicijalizujPodatkePomocneKamere (){
	}
	
	/// <summary>
	/// Writes indices 0 through 179 of pozicijaZivotinjeX and pozicijaZivotinjeY, so both arrays
	/// need at least 180 entries.
	/// </summary>
	public void UzmiPozicijeZivotinja() {
		for (int i = 0; i < 15; i++) {
			// Every 12-slot group i gets the same layout. Slots 0-5 form a left pair of columns (x
			// -640 and -260) across three rows (y 340, 40, -260). Slots 6-11 form a right pair (x
			// 250 and 630) across the same rows. For example, index 7+12*i is always (630, 340).
			pozicijaZivotinjeX [i * 12] = -640;
			pozicijaZivotinjeY [i * 12] = 340;
			pozicijaZivotinjeX [1 + i * 12] = -260;
			pozicijaZivotinjeY [1 + i * 12] = 340;
			pozicijaZivotinjeX [2 + i * 12] = -640;
			pozicijaZivotinjeY [2 + i * 12] = 40;
			pozicijaZivotinjeX [3 + i * 12] = -260;
			pozicijaZivotinjeY [3 + i * 12] = 40;
			pozicijaZivotinjeX [4 + i * 12] = -640;
			pozicijaZivotinjeY [4 + i * 12] = -260;
			pozicijaZivotinjeX [5 + i * 12] = -260;
			pozicijaZivotinjeY [5 + i * 12] = -260;
			pozicijaZivotinjeX [6 + i * 12] = 250;
			pozicijaZivotinjeY [6 + i * 12] = 340;
			pozicijaZivotinjeX [7 + i * 12] = 630;
			pozicijaZivotinjeY [7 + i * 12] = 340;
			pozicijaZivotinjeX [8 + i * 12] = 250;
			pozicijaZivotinjeY [8 + i * 12] = 40;
			pozicijaZivotinjeX [9 + i * 12] = 630;
			pozicijaZivotinjeY [9 + i * 12] = 40;
			pozicijaZivotinjeX [10 + i * 12] = 250;
			pozicijaZivotinjeY [10 + i * 12] = -260;
			pozicijaZivotinjeX [11 + i * 12] = 630;
			pozicijaZivotinjeY [11 + i * 12] = -260;
		}
	} 
}
