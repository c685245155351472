/*
 * Per-frame helpers for the Level14 scene, covering five areas: a reset that halts the found-item,
 * heart, anchor, animal, ship, points, star-points and score animations; a score text pulse; a
 * countdown clock; a hint button that charges over time; and an eight-star hint effect. The hint
 * path starts in PostaviPocenteVrednostiZaHint, which picks a target from
 * nizIndexaDaLiSeTraziDatiPredmet and primes each star's phase flags and clocks. Each frame,
 * AnimirajHint then moves every star through a fly-in, a circling phase and a fade-out while
 * hintUToku is true, and NasilnoOkoncajHint aborts the effect. The clock stops once LevelCompleted
 * reports that every sought item is found.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour {


/// <summary>
/// Puts every effect back at rest by clearing all phase flags and clocks, so the next frame starts
/// no animation part-way. Items, hearts, anchors and points labels go back to the vrednostZumiranja
/// scale, and their hidden-location copies go to vrednostZumiranjaSkrivenaLokacija. Animals and the
/// current ship are collapsed to scale 0, which hides them until their own animation grows them
/// again.
/// </summary>
public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
	{
		animiranjeNadjenogPredmeta = false;
		for (int p = 0; p < UKUPAN_BROJ_PREDMETA; p ++) {
			animacija0UToku[p] = false;
			animacija1UToku[p] = false;
			animacija2UToku[p] = false;
			timeOfAnimation0[p] = 0f;
			timeOfAnimation1[p] = 0f;
			timeOfAnimation2[p] = 0f;
			alphaAnimation0[p] = 0f;
			predmeti[p].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli[p].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		for (int p1 = 0; p1 < 3; p1 ++) {
			animacija0SrceUToku[p1] = false;
			animacija1SrceUToku[p1] = false;
			animacija2SrceUToku[p1] = false;
			timeOfAnimation0Srce[p1] = 0f;
			timeOfAnimation1Srce[p1] = 0f;
			timeOfAnimation2Srce[p1] = 0f;
			alphaAnimation0Srce[p1] = 0f;

			srce[p1].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			srceCelo[p1].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		for (int p2 = 0; p2 < 3; p2 ++) {
			animacija0SidraUToku[p2] = false;
			animacija1SidraUToku[p2] = false;
			animacija2SidraUToku[p2] = false;
			timeOfAnimation0Sidra[p2] = 0f;
			timeOfAnimation1Sidra[p2] = 0f;
			timeOfAnimation2Sidra[p2] = 0f;
			alphaAnimation0Sidra[p2] = 0f;
			sidro[p2].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			sidroCelo[p2].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		}
		for (int p3 = 0; p3 < 9; p3 ++) {
			animacija1ZivotinjaUToku[p3] = false;
			animacija2ZivotinjaUToku[p3] = false;
			animacija3ZivotinjaUToku[p3] = false;
			timeOfAnimation1Zivotinja[p3] = 0f;
			timeOfAnimation2Zivotinja[p3] = 0f;
			timeOfAnimation3Zivotinja[p3] = 0f;
			zivotinje[p3].transform.localScale = new Vector3 (0f, 0f, 1f);
		}
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0f;
		timeOfAnimation2Brodova = 0f;
		timeOfAnimation3Brodova = 0f;
		// Only the ship for the current appearance is collapsed, so tekucePojavljivanjeNivoa must
		// be at least 1 here.
		brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3 (0f,0f, 1f);
		animiranjePoena = false;
		for (int p3 = 0; p3 < UKUPAN_BROJ_PREDMETA; p3 ++) {
			animacijaUTokuPoeni[p3] = false;
			timeOfAnimationPoeni [p3] = 0f;
			prikazPoena [p3].SetActive (true);
			prikazPoena [p3].transform.localScale  = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
			prikazPoenaSkrivenaLokacija [p3].SetActive (true);
			prikazPoenaSkrivenaLokacija [p3].transform.localScale  = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija ,1f);

		}
		for (int p6 = 0; p6 < 3; p6 ++) {
			animacijaUTokuPoeniSrce[p6] = false;
			timeOfAnimationPoeniSrce [p6] = 0f;
			prikazPoenaSrce [p6].SetActive (true);
			prikazPoenaSrce [p6].transform.localScale  = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
		}
		for (int p7 = 0; p7 < 3; p7 ++) {
			animacijaUTokuPoeniSidro[p7] = false;
			timeOfAnimationPoeniSidro [p7] = 0f;
			prikazPoenaSidro [p7].SetActive (true);
			prikazPoenaSidro [p7].transform.localScale  = new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
		}

		animiranjeZvezdicaPoen = false;
		// The star-points pools are walked with a fixed count of 3500, so every array in this loop
		// must hold at least that many entries.
		for (int p5 = 0; p5 < 3500; p5 ++) {
			timeOfAnimationZvezdicaPoen[p5]= 0f;
			animacijaUTokuZvezdicaPoen[p5] = false;
			prikazZvezdicaPoen [p5].SetActive (true);
			prikazZvezdicaPoen [p5].transform.localScale  = new Vector3(vrednostZumiranja,vrednostZumiranja, 1f);
			prikazZvezdicaPoenSkrivenaLokacija [p5].SetActive (true);
			prikazZvezdicaPoenSkrivenaLokacija [p5].transform.localScale  = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija,1f);

		}
		for (int p6 = 0; p6 <  MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; p6 ++) {
			timeOfAnimationZvezdicaPoenSrce[p6]= 0f;
			animacijaUTokuZvezdicaPoenSrce [p6] = false;
			prikazZvezdicaPoenSrce [p6].SetActive (true);
			prikazZvezdicaPoenSrce [p6].transform.localScale  = new Vector3(vrednostZumiranja,vrednostZumiranja, 1f);

		}
		for (int p7 = 0; p7 <  MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; p7 ++) {
			timeOfAnimationZvezdicaPoenSidro[p7]= 0f;
			animacijaUTokuZvezdicaPoenSidro [p7] = false;
			prikazZvezdicaPoenSidro [p7].SetActive (true);
			prikazZvezdicaPoenSidro [p7].transform.localScale  = new Vector3(vrednostZumiranja,vrednostZumiranja, 1f);

		}
		// Clears the drop timers and the star counters, so each item, heart and anchor starts its
		// star shower from its first star.
		for (int p9 = 0; p9 < UKUPAN_BROJ_PREDMETA; p9 ++) {
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[p9] = 0f;
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[p9] = 0f;
			indexRednogBrojaZvezdice [p9] = 0;
		}
		for (int p10 = 0; p10 < 3; p10 ++) {
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[p10] = 0f;
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[p10] = 0f;
			indexRednogBrojaZvezdiceSrce [p10] = 0;
		}
		for (int p11 = 0; p11 < 3; p11 ++) {
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[p11] = 0f;
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[p11] = 0f;
			indexRednogBrojaZvezdiceSidro [p11] = 0;
		}


		// Stops the score pulse and puts the score font back to its base size of 40, the same
		// value AnimirajScore uses when a pulse ends.
		animiranjeScore = false;
		timeOfAnimationScore = 0f;
		for (int p8 = 0; p8 < UKUPAN_BROJ_PREDMETA; p8 ++) {
			animacijaUTokuPoeni[p8] = false;
			timeOfAnimationPoeni [p8] = 0f;
			textScore.fontSize = 40;
		}
	}
	/// <summary>
	/// Arms the score pulse; AnimirajScore then drives it frame by frame from a zeroed clock.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore()
	{
		animiranjeScore = true;
		timeOfAnimationScore = 0f; 
	}
	public void AnimirajScore()
	{
		if(animiranjeScore)
		{
			timeOfAnimationScore += Time.deltaTime;
			if(timeOfAnimationScore > 0.5f)
			{
				timeOfAnimationScore = 0f;
				animiranjeScore = false;
				textScore.fontSize = 40;
			}
			else
			{
				// The scale follows half a sine wave over 0.5 s, going from 1 up to 1.5 and back.
				// At t = 0.25 the sine term is about 1, so scale is about 1.5; the font size is
				// that scale times WATCH_OUT_TRECI_RED_KOORDINATA_Y, truncated to an int.
				float scale = 1f + 0.5f*Mathf.Sin(3.14f*timeOfAnimationScore/0.5f);
				textScore.fontSize = (int)(scale*WATCH_OUT_TRECI_RED_KOORDINATA_Y);
			}
		}
	}
	/// <summary>
	/// In relaxed mode (value 1) the label only shows stringRELAXED and no time is taken off.
	/// Otherwise the float remainder drops by each frame's delta until LevelCompleted is true,
	/// which freezes the shown time.
	/// </summary>
	public void SmanjujVreme()
	{
			if(currentPlayerTimedRelaxedMode == 1)
			{
				textTime.text = stringRELAXED;
			}
			else
			{
				if (!LevelCompleted ()) {
					currentPlayerFloatPreostaloVreme -= Time.deltaTime;
					// Casting truncates toward zero, so 4.9 s shows as 4, and a remainder between
					// -1 and 0 still shows as 0.
					currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;

					// Splits the seconds into two minute digits and two second digits. For
					// example, 125 s gives 2 minutes and 5 seconds, then digits 0,2 and 0,5, so
					// the label shows "02:05" after its prefix.
					int pom3 = currentPlayerPreostaloVreme / 60;
					int pom4 = currentPlayerPreostaloVreme % 60;

					int pom8 = pom4 % 10;
					int pom9 = pom4 / 10;


					int pom10 = pom3 % 10;
					int pom11 = pom3 / 10;
					textTime.text = stringTimeDveTacke + System.Convert.ToString (pom11) + System.Convert.ToString (pom10) + ":" + System.Convert.ToString (pom9) + System.Convert.ToString (pom8);

				}
			}	
	}		
	
	/// <summary>
	/// Charges the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds, which must not be zero
	/// because it is the divisor. hintHint is shown only once the charge is full.
	/// </summary>
	public void PuniHint()
	{
		trenutnoVremePunjenjaHint += Time.deltaTime;
		if(trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
		{
			hintHint.SetActive(false);
		}
		else
		{
			hintHint.SetActive(true);
		}
		// Snaps the charge to full once it passes 99 %, so the fill reaches exactly 1 and stops
		// growing. For example, with a total of 30, a charge of 29.8 snaps to 30. hintHint was
		// already decided from 29.8 in that frame, though, so it appears one frame later.
		if(trenutnoVremePunjenjaHint > 0.99f*UKUPNO_VREME_PUNJENJA_HINT)
		{
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
		float indicatorFillAmount = trenutnoVremePunjenjaHint/UKUPNO_VREME_PUNJENJA_HINT;
		buttonZaHint.image.fillAmount = indicatorFillAmount;	
	}
	
	public void AnimirajHint()
	{
		if(hintUToku)
		{
			timeOfAnimationHintTotal += Time.deltaTime;
			// The target is worked out again on every frame from the current positions, so the
			// stars follow items that move. The value 100 marks the portal to the hidden
			// background, and an index at or above the main-picture count marks an item inside the
			// hidden background. Such an item is placed relative to that background's position.
			if(redniBrojPredmetaNaKojiPokazujeHint != 100)  // ako nije vrata do nove lokacije
			{
				if(redniBrojPredmetaNaKojiPokazujeHint >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
				{
					krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
				}
				else
				{
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
				}
			}
			else
			{
				krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
				krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
			}
			// Each of the eight stars runs its own small state machine: phase 1 flies in, phase 2
			// circles the target, and phase 3 fades out.
			for(int i = 0 ; i < 8 ; i ++)
			{
				if(animacija1HintUToku[i])
				{
					// Star i waits i*KASNJENJE_ZVEZDICE seconds before it moves, which staggers
					// the trail. It then slides in a straight line from the start point to the
					// target over 2 s, with a wobble of 50*vrednostZumiranja that makes 3 full
					// cycles. At the end the sine term is sin(6π) = 0, so the star lands on the
					// target X and 50 below the target Y.
					if(timeOfAnimationHint1[i] >= i*KASNJENJE_ZVEZDICE)
					{
						trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + ( krajnjaPozicijaXHint - pocetnaPozicijaXHint ) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE)/2f)  + vrednostZumiranja*50f*Mathf.Sin(2f*3.141592f*3f*(timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE)/2f); 
						trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + ( krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50f) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE)/2f)  + vrednostZumiranja*50f*Mathf.Sin(2f*3.141592f*3f*(timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE)/2f); 

						// The alpha flickers between 70 % and 100 % of the star's base alpha.
						float trenutnaVrednostAlphaKanala = alphaZvezdiceZaHint[i]*(0.7f+Mathf.Abs(0.3f*Mathf.Cos(5f*timeOfAnimationHint1[i]+i*KASNJENJE_ZVEZDICE))); 
						zvezdicaZaHint[i].SetActive(true);
						zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i],trenutnaPozicijaYZvezdiceZaHint[i],0f);
						zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i],vrednostZumiranja*sizeZvezdiceZaHint[i],0f);	
						zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f,0f,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
						zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,trenutnaVrednostAlphaKanala);

						zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
						// A copy of each star is drawn for the hidden-location view. It is shifted
						// by that camera's X and by the hidden background's Y, so both views show
						// the same motion.
						zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f);
						zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],0f);	
						zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f,0f,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
						zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,trenutnaVrednostAlphaKanala);

					}
					timeOfAnimationHint1[i] += Time.deltaTime;
					// After 2 s of flight past its delay, the star moves to phase 2, and any time
					// past the limit carries into the phase 2 clock so the motion stays
					// continuous.
					if(timeOfAnimationHint1[i] > 2f + i*KASNJENJE_ZVEZDICE)
					{
						animacija1HintUToku[i] = false;
						animacija2HintUToku[i] = true;
						timeOfAnimationHint2[i] = (timeOfAnimationHint1[i]-2f-i*KASNJENJE_ZVEZDICE);
						timeOfAnimationHint1[i] = 0f;
					}
					if(timeOfAnimationHint1[i] > i*KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2f + i*KASNJENJE_ZVEZDICE)
					{
						animacija1HintUToku[i] = true;
					}

				}
				else if(animacija2HintUToku[i])
				{
					// Circles the target at a radius of 50*vrednostZumiranja, at
					// 2/VREME_OKRETANJA_ZVEZDICE_HINT2 radians per second. At t = 0 the offset is
					// (0, -50*vrednostZumiranja), which meets the phase-1 landing point when
					// vrednostZumiranja is 1.
					trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint-vrednostZumiranja*50f*Mathf.Sin(2f*(timeOfAnimationHint2[i])/VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint-vrednostZumiranja*50f*Mathf.Cos(2f*(timeOfAnimationHint2[i])/VREME_OKRETANJA_ZVEZDICE_HINT2);

					// This reads the phase-1 clock, which was zeroed on the switch, so the factor
					// stays fixed at base alpha times (0.7 + 0.3·|cos(i*KASNJENJE_ZVEZDICE)|).
					float trenutnaVrednostAlphaKanala = alphaZvezdiceZaHint[i]*(0.7f+Mathf.Abs(0.3f*Mathf.Cos(5f*timeOfAnimationHint1[i]+i*KASNJENJE_ZVEZDICE))); 
					zvezdicaZaHint[i].SetActive(true);
					zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i],trenutnaPozicijaYZvezdiceZaHint[i],0f);
					zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i],vrednostZumiranja*sizeZvezdiceZaHint[i],0f);	
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f,0f,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,trenutnaVrednostAlphaKanala);

					zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],0f);	
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f,0f,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,trenutnaVrednostAlphaKanala);
					timeOfAnimationHint2[i] += Time.deltaTime;
					// After 5 s of circling, the star moves to phase 3. Its clock is carried over
					// rather than zeroed, which is why the fade below subtracts 5.
					if(timeOfAnimationHint2[i] > 5f)
					{
						animacija2HintUToku[i] = false;
						animacija3HintUToku[i] = true;
						timeOfAnimationHint3[i] = timeOfAnimationHint2[i] ;
						timeOfAnimationHint2[i] = 0f;
					}
				}
				else if(animacija3HintUToku[i])
				{
					// The star keeps circling on the same path while it fades.
					trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint-vrednostZumiranja*50f*Mathf.Sin(2f*(timeOfAnimationHint3[i])/VREME_OKRETANJA_ZVEZDICE_HINT2);
					trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint-vrednostZumiranja*50f*Mathf.Cos(2f*(timeOfAnimationHint3[i])/VREME_OKRETANJA_ZVEZDICE_HINT2);

					// Every star fades on its own clock. The fade is
					// alpha minus (t - 5) / 2, so it reaches zero about 2 seconds after phase 3
					// begins. For example, an alpha of 1 at t = 6 gives 0.5. Negative results are
					// clamped to 0 below.
					float trenutnaVrednostAlphaKanala = alphaZvezdiceZaHint[i] - ((timeOfAnimationHint3[i] - 5f)/2f);
					if(trenutnaVrednostAlphaKanala <= 0f)
					{
						trenutnaVrednostAlphaKanala = 0f;
					}

					zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i],trenutnaPozicijaYZvezdiceZaHint[i],0f);
					zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i],vrednostZumiranja*sizeZvezdiceZaHint[i],0f);	
					zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f,0f,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,trenutnaVrednostAlphaKanala);

					zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f);
					zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],0f);	
					zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f,0f,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
					zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,trenutnaVrednostAlphaKanala);

					timeOfAnimationHint3[i] += Time.deltaTime;
					// At 7 s the star is hidden. Star 7 has the longest delay and is the last to
					// finish, so its end closes the whole hint.
					if(timeOfAnimationHint3[i] >= 7f)
					{
						zvezdicaZaHint[i].SetActive(false);
						zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
						if(i == 7)
						{
							hintUToku = false;
						}
						animacija3HintUToku[i] = false;	
					}
				}
			}

		}
	}


	/// <summary>
	/// True if any of the six sought slots holds an item index, where 999 marks an empty slot.
	/// </summary>
	public bool DaLiPostojiHintUProstoriji()
	{
		bool answer = false;
		int counter = 0;
		for(int i = 0 ; i < 6 ; i ++)          
		{
			if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
			{
				counter ++;
			}
		}
		if(counter > 0)
		{
			answer = true;
		}
		return answer;
	}
	
	/// <summary>
	/// True if any sought slot holds an item that lives in the hidden background, meaning an index
	/// at or above the main-picture count that is not the 999 empty mark.
	/// </summary>
	public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
	{
		bool answer = false;
		int counter = 0;
		for(int i = 0 ; i < 6 ; i ++)          
		{
			if((nizIndexaDaLiSeTraziDatiPredmet[i] >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
			{
				counter ++;
			}
		}
		if(counter > 0)
		{
			answer = true;
		}
		return answer;
	}
	
	/// <summary>
	/// Starts a hint run when something is still sought. A brojPozadine of 0 means the main
	/// picture, and any other value means the hidden background. When nothing is sought, the call
	/// only clears phases and clocks.
	/// </summary>
	public void PostaviPocenteVrednostiZaHint(int brojPozadine)
	{
		int kojaPozadina = brojPozadine;
		if(DaLiPostojiHintUProstoriji())
		{
			// Both branches set the same flag, so every star begins in phase 1 and is held back
			// only by its own delay.
			for(int i = 0; i < 8 ; i ++)
			{
				if(i == 0)
				{
					animacija1HintUToku[i] = true;
				}
				else
				{
					animacija1HintUToku[i] = true;
				}
				animacija2HintUToku[i] = false;
				animacija3HintUToku[i] = false;
			}
			// Every star leaves from this fixed point, which is the same spot NasilnoOkoncajHint
			// parks the stars at.
			pocetnaPozicijaXHint = -923f;
			pocetnaPozicijaYHint = -485f;
			if(kojaPozadina == 0)
			{
				int brojPredmetaKojiSeTraziU = 0;
				int brojPredmetaKojiSeTraziUGlavnojSlici = 0;
				int[] nizRednihBrojeva1 =  new int [15];
				for(int i = 0; i < 6; i ++)
				{
					if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
					{
						nizRednihBrojeva1[brojPredmetaKojiSeTraziUGlavnojSlici] = nizIndexaDaLiSeTraziDatiPredmet[i];
						brojPredmetaKojiSeTraziUGlavnojSlici++;
						brojPredmetaKojiSeTraziU++;
					}
				}
				// Random.Range with ints excludes the upper bound, so this picks one of the
				// collected entries. The count is above 0 here because DaLiPostojiHintUProstoriji
				// returned true.
				int pom = UnityEngine.Random.Range(0,brojPredmetaKojiSeTraziU);
				// An item picked from the main picture that actually sits in the hidden background
				// cannot be pointed at directly, so the hint goes to the portal and records 100
				// instead. For example, with 10 main-picture items, a pick of 12 sends the stars
				// to the portal.
				if(nizRednihBrojeva1[pom] < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
				{
					krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizRednihBrojeva1[pom]];
					krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizRednihBrojeva1[pom]];
					redniBrojPredmetaNaKojiPokazujeHint = nizRednihBrojeva1[pom];
				}
				else
				{
					krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
					krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
					redniBrojPredmetaNaKojiPokazujeHint = 100;
				}
			}
			else
			{
				int brojPredmetaKojiSeTraziU = 0;
				int brojPredmetaKojiSeTraziUSkrivenojLokaciji = 0;
				int[] nizRednihBrojeva =  new int [15];
				for(int i = 0; i < 6; i ++)
				{

					// Only items that live in the hidden background are collected. If none are
					// sought, the count stays 0, Random.Range(0,0) returns 0, and the new array's
					// default entry 0 becomes the target.
					if((nizIndexaDaLiSeTraziDatiPredmet[i] >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
					{
						nizRednihBrojeva[brojPredmetaKojiSeTraziUSkrivenojLokaciji] = nizIndexaDaLiSeTraziDatiPredmet[i];
						brojPredmetaKojiSeTraziUSkrivenojLokaciji++;
						brojPredmetaKojiSeTraziU++;
					}
				}
				int pom = UnityEngine.Random.Range(0,brojPredmetaKojiSeTraziU);
				krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizRednihBrojeva[pom]];
				krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizRednihBrojeva[pom]];
				redniBrojPredmetaNaKojiPokazujeHint = nizRednihBrojeva[pom];
			}
			for(int i = 0 ; i < 8 ; i ++)
			{
				trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
				trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
			}
			for(int i = 0 ; i < 8 ; i ++)
			{
				timeOfAnimationHint1[i] = 0f;
				timeOfAnimationHint2[i] = 0f;
				timeOfAnimationHint3[i] = 0f;
			}
			timeOfAnimationHintTotal = 0f;
			// Using a hint empties the charge, so PuniHint starts refilling the button from zero.
			trenutnoVremePunjenjaHint = 0f;
			zvezdicaZaHint[0].SetActive(true);
			zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
			for(int i = 0; i < 8 ; i ++)
			{
				zvezdicaZaHint[i].SetActive(true);
				// The sorting order falls with the index, so earlier stars draw on top of the ones
				// that trail them.
				zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
				zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
				zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
			}
		}
		else
		{
			for(int i = 0; i < 8 ; i ++)
			{
				if(i == 0)
				{
					animacija1HintUToku[i] = false;
				}
				else
				{
					animacija1HintUToku[i] = false;
				}
				animacija2HintUToku[i] = false;
				animacija3HintUToku[i] = false;
			}
			for(int i = 0 ; i < 8 ; i ++)
			{
				timeOfAnimationHint1[i] = 0f;
				timeOfAnimationHint2[i] = 0f;
				timeOfAnimationHint3[i] = 0f;
			}
			timeOfAnimationHintTotal = 0f;
		}
	}
	
	/// <summary>
	/// Stops a hint at once. It sets the target to -100, which differs from the portal mark 100,
	/// and turns off all phases. Each star and its hidden-location copy get their base alpha back,
	/// move to the start point and are hidden, so the next run starts clean.
	/// </summary>
	public void NasilnoOkoncajHint()
	{
			hintUToku = false;
			redniBrojPredmetaNaKojiPokazujeHint = -100;
		for(int i = 0; i < 8 ; i ++)
		{

				animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}
		pocetnaPozicijaXHint = -923f;
		pocetnaPozicijaYHint = -485f;
		for(int i = 0 ; i < 8 ; i ++)
		{

				trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
				trenutnaPozicijaYZvezdiceZaHint[i] = -485f;
				zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i],trenutnaPozicijaYZvezdiceZaHint[i],0f);
				zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaZvezdiceZaHint[i]);
				zvezdicaZaHint[i].SetActive(false);

				zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,0f);
				zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alphaZvezdiceZaHint[i]);
				zvezdicaZaHintSkriveneLokacije[i].SetActive(false);

		}
		for(int i = 0 ; i < 8 ; i ++)
		{
				timeOfAnimationHint1[i] = 0f;
				timeOfAnimationHint2[i] = 0f;
				timeOfAnimationHint3[i] = 0f;

		}
		timeOfAnimationHintTotal = 0f;
	}

	/// <summary>
	/// The level counts as complete when no item is both sought and unfound. The loop checks every
	/// item without stopping early, and it returns true when nothing is sought.
	/// </summary>
	public bool LevelCompleted()
	{
		bool answer = true;
		for(int i = 0; i < UKUPAN_BROJ_PREDMETA; i ++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				answer = false;
			}
		}
		return answer;
	}
}
