/*
 * Shows, hides and animates the level-finished panel and the watchOut panel of MiniGame24, and
 * reports hover and clicks on the watchOut and relaxedMode OK buttons. Both panels share the
 * textUMeniju rows and slikaZaMenijeULevelu, so each Aktiviraj method rewrites the text, font size
 * and position of every row. The level-finished sequence needs
 * SetNaInicijalnoParametreVelikihZvezdica and
 * PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished before
 * LevelFinishedAnimirajPrebacivanjePoena is called each frame until it returns true. That method
 * drains the score into flying zvezdicaScore objects, then in timed mode drains the remaining time
 * into zvezdicaTime objects, and adds each batch to the shown total once its delay runs out. The
 * watchOut fades share one timer, which must be zeroed before each fade.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class MiniGame24 : MonoBehaviour
{
	/// <summary>
	/// stringoviZaLevelFinished needs at least UKUPAN_BROJ_REDOVA_U_MENIJU entries. Entry 0 is the
	/// heading and gets fontSizeNaslov, and the rest get fontSizeText. Rows 0 to 9 are positioned
	/// by fixed index below, so textUMeniju must hold at least ten rows.
	/// </summary>
	public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
	{
		levelFinishedPozadina.SetActive(true);
		levelFinishedContinue.SetActive(true);
		zvezdica1VelikaGhost.SetActive(true);
		// The counter starts at zero, and LevelFinishedAnimirajPrebacivanjePoena raises it as
		// queued batches are released.
		textLevelCompletedPoints.text = "0";
		textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
		slikaZaTextLevelCompleted.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
		{
			textUMeniju[i].text = stringoviZaLevelFinished[i];
			if (i == 0)
			{
				textUMeniju[i].fontSize = fontSizeNaslov;
			}
			else
			{
				textUMeniju[i].fontSize = fontSizeText;
			}
		}
		// Entry 1 is already shown through textLevelCompletedTextPoints, so its menu row is
		// blanked after the loop to keep it from being drawn twice.
		textUMeniju[1].text = string.Empty;
		// Only the heading and row 1 get real positions; rows 2 to 9 are parked at the local
		// origin.
		textUMeniju[0].transform.localPosition = new Vector3(0f, 200f, 1f);
		textUMeniju[1].transform.localPosition = new Vector3(-160f, 115f, 1f);
		textUMeniju[2].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[3].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
	}

	public void DeaktivirajLevelFinished()
	{
		// Also hides every zvezdicaScore and zvezdicaTime that may still be active from the
		// transfer animation.
		levelFinishedPozadina.SetActive(false);
		levelFinishedContinue.SetActive(false);
		zvezdica1Velika.SetActive(false);
		zvezdica1VelikaGhost.SetActive(false);
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			zvezdicaScore[i].SetActive(false);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			zvezdicaTime[i].SetActive(false);
		}
		slikaZaTextLevelCompleted.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
	}

	public void ZatamniLevelFinished()
	{
		// Sets every level-finished element to transparent black, so nothing shows until other
		// colors are written.
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		textLevelCompletedPoints.color = new Color(0f, 0f, 0f, 0f);
		textLevelCompletedTextPoints.color = new Color(0f, 0f, 0f, 0f);
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
		{
			textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
		}
		zvezdica1Velika.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
	}

	/// <summary>
	/// Must run once before the per-frame LevelFinishedAnimirajPrebacivanjePoena. It copies the
	/// current score and remaining time into the counters that method drains, clears the delay
	/// queue and star slots, and launches zvezdicaScore[0] at once.
	/// </summary>
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
	{
		animiranjeUTokuIzScore = true;
		animiranjeUTokuIzTime = false;
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
		vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
		brojPoenaIgracaLevelCompleted = 0;
		// The final total is built from these two values: the full score, plus the remaining time
		// only when currentPlayerTimedRelaxedMode is 0. Any other mode therefore adds nothing for
		// time.
		brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
		brojPoenaIgracaLevelCompletedIzTimedMode = 0;
		if (currentPlayerTimedRelaxedMode == 0) {
			brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
		}
		ukupanPrebaceniBrojPoena = 0;
		indexZaCekanje = 0;
		indexPoslednjeIspusteneZvezdiceScore = 0;
		indexPoslednjeIspusteneZvezdiceTime = 0;
		for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++) { 
			vremeCekanjaZaPrikazPoena[i] = 0f;
			uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
			brojPoenaKojiPrebacujemoUFrame[i] = 0; 
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			animacijaUTokuScoreLevelCompleted[i] = false; // inicijalizuj elemente ovog niza
			alphaZvezdiceIzScore[i] = 1f;
			timeOfAnimationZvezdicaIzScore[i] = 0f;
			// Score objects start at (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544); the
			// time objects below start at (889, 544).
			trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
			trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544f;
		}
		zvezdicaScore[0].SetActive(true);
		// postavi prvu zvezdicu da leti
		animacijaUTokuScoreLevelCompleted[0] = true; // postavi na true da se krene u animacija
		// The next launch comes VREME_IZMEDJU_SUSEDNIH_ZVEZDICA later. Because zvezdicaScore[0] is
		// already flying, later score launches pre-increment their index.
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
		krajnjaPozicijaZvezdiceIzScoreKoordinataX[0] = 200f;
		krajnjaPozicijaZvezdiceIzScoreKoordinataY[0] = 115f;
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			animacijaUTokuTimeLevelCompleted[i] = false; // inicijalizuj elemente ovog niza
			alphaZvezdiceIzTime[i] = 1f;
			timeOfAnimationZvezdicaIzTime[i] = 0f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 889f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544f;
		}
	}

	/// <summary>
	/// Returns true only on a processing tick where the transfers, the star flights and the
	/// zvezdica1Velika fade have all finished. Ticks below the time threshold return false and
	/// change nothing but the accumulated time.
	/// </summary>
	public bool LevelFinishedAnimirajPrebacivanjePoena()
	{
		bool vratiDaLiJeAnimiranjeZavrseno = false;
		// Frame time accumulates until it reaches
		// MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA. The whole accumulated span
		// is then used as the step for every timer below and is reset at the end.
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;
		if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA) 
		{
			// Points move at 4000 per second, capped by what is left. After 0.05 s, 200 points
			// move; with only 120 left, 120 move.
			int brojPoenaKojiPrebacujemo = (int)( 4000f * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena );
			if (brojPoenaKojiPrebacujemo > brojPoenaKojiSePrikazujuUScore) 
			{
				brojPoenaKojiPrebacujemo = brojPoenaKojiSePrikazujuUScore;
			}
			brojPoenaKojiSePrikazujuUScore -= brojPoenaKojiPrebacujemo;
			ukupanPrebaceniBrojPoena += brojPoenaKojiPrebacujemo;
			if (brojPoenaKojiPrebacujemo > 0)
			{
				// Each nonzero batch takes the next queue slot and waits one flight time plus this
				// step before it is added to the shown total. indexZaCekanje only grows, so the
				// number of batches in one transfer must stay below MAX_BROJ_FREJMOVA_ZA_CEKANJE.
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojiPrebacujemo;
				uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
				indexZaCekanje++;
			}
			else if (currentPlayerTimedRelaxedMode == 0)
			{
				// Once the score is empty in timed mode, the remaining seconds drain at
				// KOORDINATA_Y_NULTOG_NIZA_TRAZENIH_ELEMENATA per second, capped by what is left.
				// A chunk is queued only if some time still remains after it is subtracted.
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME + ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				int sekundiKojeOduzimamoOdTimeRezultata = (int)(KOORDINATA_Y_NULTOG_NIZA_TRAZENIH_ELEMENATA * ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena);
				if (sekundiKojeOduzimamoOdTimeRezultata > vremeKojeSePrikazujeUTime)
				{
					sekundiKojeOduzimamoOdTimeRezultata = vremeKojeSePrikazujeUTime;
				}
				vremeKojeSePrikazujeUTime -= sekundiKojeOduzimamoOdTimeRezultata;
				if (vremeKojeSePrikazujeUTime > 0)
				{
					brojPoenaKojiPrebacujemo = sekundiKojeOduzimamoOdTimeRezultata;
					ukupanPrebaceniBrojPoena += brojPoenaKojiPrebacujemo;
					brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = brojPoenaKojiPrebacujemo;
					uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
					indexZaCekanje++;
				}
			}
			// Update podatke niza uTokuVremeZaCekanjeZaPrikazPoena:
			for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
			{
				// A slot whose delay drops below zero releases its points into
				// brojPoenaIgracaLevelCompleted and frees itself. This is how the shown total
				// trails the drained score by about one flight time.
				if (uTokuVremeZaCekanjeZaPrikazPoena[i])
				{
					vremeCekanjaZaPrikazPoena[i] -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (vremeCekanjaZaPrikazPoena[i] < 0f)
					{
						vremeCekanjaZaPrikazPoena[i] = 0f;
						uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
						brojPoenaIgracaLevelCompleted += brojPoenaKojiPrebacujemoUFrame[i];
						brojPoenaKojiPrebacujemoUFrame[i] = 0; // kraj pauze
					}
				}
			}
			// The launch timer runs down on every processing tick, whether or not a launch is due.
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
			// While score remains, a new zvezdicaScore is launched toward (200, 115) every
			// VREME_IZMEDJU_SUSEDNIH_ZVEZDICA.
			if (brojPoenaKojiSePrikazujuUScore > 0)
			{
				if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0f)
				{
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
					indexPoslednjeIspusteneZvezdiceScore++;
					animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
					zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
					krajnjaPozicijaZvezdiceIzScoreKoordinataX[indexPoslednjeIspusteneZvezdiceScore] = 200f;
					krajnjaPozicijaZvezdiceIzScoreKoordinataY[indexPoslednjeIspusteneZvezdiceScore] = 115f;
				}
			} else { // detektuj kraj prebacivanja 
				// After the score runs out, timed mode launches zvezdicaTime objects on the same
				// interval while time remains. This index starts at 0 and is post-incremented.
				if (currentPlayerTimedRelaxedMode == 0)
				{
					if (vremeKojeSePrikazujeUTime > 0)
					{
						if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0f)
						{
							preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
							animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
							zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
							krajnjaPozicijaZvezdiceIzTimeKoordinataX[indexPoslednjeIspusteneZvezdiceTime] = 200f;
							krajnjaPozicijaZvezdiceIzTimeKoordinataY[indexPoslednjeIspusteneZvezdiceTime] = 115f;
							indexPoslednjeIspusteneZvezdiceTime++;
						}
					}
				}
			}
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
			{
				if (animacijaUTokuScoreLevelCompleted[i])
				{
					timeOfAnimationZvezdicaIzScore[i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					// Once flight time passes UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME,
					// the slot is freed and the object hidden.
					if (timeOfAnimationZvezdicaIzScore[i] > UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME)
					{
						animacijaUTokuScoreLevelCompleted[i] = false;
						timeOfAnimationZvezdicaIzScore[i] = 0f;
						zvezdicaScore[i].SetActive(false);
					} else
					{
							// The sine term is near zero at both ends of the flight, with 3.14
							// standing for pi. The object therefore starts at its start X and ends
							// near the target X, bowing sideways by up to
							// AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME at mid-flight, while Y moves
							// linearly from 544.
							float PomerEfektaXzaDizGrafik = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin (3.14f * timeOfAnimationZvezdicaIzScore[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
							trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X
								+ (-PomerEfektaXzaDizGrafik + krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) 
								* timeOfAnimationZvezdicaIzScore[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;

							trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] - 544f) 
								* timeOfAnimationZvezdicaIzScore[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;

						zvezdicaScore[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[i], trenutnaPozicijaZvezdiceIzScoreKoordinataY[i], 0f);
						// Alpha falls linearly from 1 to 0.5 over the flight; halfway through it
						// is 0.75.
						alphaZvezdiceIzScore[i] = 1f - 0.5f * timeOfAnimationZvezdicaIzScore[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
						if (alphaZvezdiceIzScore[i] < 0f)
						{
							alphaZvezdiceIzScore[i] = 0f;
						}
						zvezdicaScore[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceIzScore[i]);
					}
				}
			}
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
			{
				if (animacijaUTokuTimeLevelCompleted[i])
				{
					timeOfAnimationZvezdicaIzTime[i] += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
					if (timeOfAnimationZvezdicaIzTime[i] > UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME)
					{
						animacijaUTokuTimeLevelCompleted[i] = false;
						timeOfAnimationZvezdicaIzTime[i] = 0f;
						zvezdicaTime[i].SetActive(false);
					} else
					{
						float PomerEfektaXzaDizGrafik = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin (3.14f * timeOfAnimationZvezdicaIzTime[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME);
						// Same path as the score objects, but it starts at X 889 and adds the sine
						// offset instead of subtracting it, so the bow goes the opposite way.
						trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 889f
							+ (PomerEfektaXzaDizGrafik + krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] - 889f) 
							* timeOfAnimationZvezdicaIzTime[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;

						trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544f + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] - 544f) 
							* timeOfAnimationZvezdicaIzTime[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
						
						zvezdicaTime[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[i], trenutnaPozicijaZvezdiceIzTimeKoordinataY[i], 0f);
						alphaZvezdiceIzTime[i] = 1f - 0.5f * timeOfAnimationZvezdicaIzTime[i] / UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME;
						if (alphaZvezdiceIzTime[i] < 0f)
						{
							alphaZvezdiceIzTime[i] = 0f;
						}
						zvezdicaTime[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceIzTime[i]);
					}
				}
			}
			// cekamoPrikazPoena is true while any queued batch has not yet been added.
			cekamoPrikazPoena = false;
			for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
			{
				if (uTokuVremeZaCekanjeZaPrikazPoena[i]) 
				{ 
					cekamoPrikazPoena = true;
				}
			}
			if (cekamoPrikazPoena == false)
			{
				// With every batch delivered, the total is set to the relaxed plus timed sums and
				// the zvezdica1Velika fade starts. The running flag keeps this from restarting
				// while the fade is in progress.
				if (animiranjeZvezdice1UToku == false) 
				{
					// Dodela zbira poena iz relaxed i timed vrednosti:
					brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
					animiranjeZvezdice1UToku = true;
					zvezdica1Velika.SetActive(true);
					timeOfAnimationZvezdica1 = 0f;
					sizeZvezdice1 = 0f;
					alphaZvezdice1 = 0.5f;
					animiranjeZvezdice1UToku = true;
				}
			}
			// postavljenaZvezdica1 skips this block once the fade has finished. Without
			// SetNaInicijalnoParametreVelikihZvezdica beforehand, the running flag would be set
			// again and never cleared, so the method would never return true.
			if (!postavljenaZvezdica1 && animiranjeZvezdice1UToku == true)
			{
				timeOfAnimationZvezdica1 += ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
				if (timeOfAnimationZvezdica1 <= 0.5f)
				{
					// Size jumps straight to UVECANJE_ZVEZDICE123, so only alpha animates. It
					// rises as t/0.5, so 0.2 s gives 0.4.
					sizeZvezdice1 = UVECANJE_ZVEZDICE123;
					if (sizeZvezdice1 > UVECANJE_ZVEZDICE123)
					{
						sizeZvezdice1 = UVECANJE_ZVEZDICE123;
					}
					alphaZvezdice1 = timeOfAnimationZvezdica1 / 0.5f;
					if (alphaZvezdice1 > 1f)
					{
						alphaZvezdice1 = 1f;
					}
				} else
				{
					// After 0.5 s the final state is fixed and the running flag cleared, which
					// lets the completion check below succeed on this same tick.
					postavljenaZvezdica1 = true;
					sizeZvezdice1 = UVECANJE_ZVEZDICE123;
					alphaZvezdice1 = 1f;
					animiranjeZvezdice1UToku = false;
				}
				zvezdica1Velika.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdice1);
				zvezdica1Velika.transform.localScale = new Vector3(sizeZvezdice1, sizeZvezdice1, 1f); // skaliraj
			}
			// Both flags are recomputed from the slot arrays on each tick rather than tracked as
			// changes.
			animiranjeUTokuIzScore = false;
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
			{
				if (animacijaUTokuScoreLevelCompleted[i] == true) { animiranjeUTokuIzScore = true; }
			}
			animiranjeUTokuIzTime = false;
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
			{
				if (animacijaUTokuTimeLevelCompleted[i] == true) { animiranjeUTokuIzTime = true; }
			}
			// Azuriraj unutrasnje promenljive za brojeve:
			textScore.text = Convert.ToString(brojPoenaKojiSePrikazujuUScore);
			LokalizujPrikazTextScore (brojPoenaKojiSePrikazujuUScore);
			textLevelCompletedPoints.text = Convert.ToString(brojPoenaIgracaLevelCompleted);
			LokalizujPrikazTextLevelCompleted (brojPoenaIgracaLevelCompleted);
			// Remaining seconds are split into two-digit minutes and seconds; 125 gives 02:05.
			int minutiZaPrikaz = vremeKojeSePrikazujeUTime / 60;
			int sekundiZaPrikaz = vremeKojeSePrikazujeUTime % 60;
			int sekundeCifra1 = sekundiZaPrikaz % 10;
			int sekundeCifra2 = sekundiZaPrikaz / 10;
			int minutiCifra1 = minutiZaPrikaz % 10;
			int minutiCifra2 = minutiZaPrikaz / 10;
			// The time text is updated only in timed mode.
			if (currentPlayerTimedRelaxedMode == 0) { // prikazemo vreme za igru
				textTime.text = stringTimeDveTacke + Convert.ToString(minutiCifra2) + Convert.ToString(minutiCifra1) + ":" + Convert.ToString(sekundeCifra2) + Convert.ToString(sekundeCifra1);
			}
			// Ispitaj da li je sve animirano sto je trebalo
			if (animiranjeUTokuIzScore == false && animiranjeUTokuIzTime == false && cekamoPrikazPoena == false && animiranjeZvezdice1UToku == false)
			{
				// On completion the player's score is replaced by the level total: the score plus
				// any time bonus.
				vratiDaLiJeAnimiranjeZavrseno = true;
				currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
			} else
			{
				vratiDaLiJeAnimiranjeZavrseno = false;
			}
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f; // Resetuj za novi frejm obrade
		}
		return vratiDaLiJeAnimiranjeZavrseno;
	}

	/// <summary>
	/// Clears the flags that let zvezdica1Velika fade only once per sequence and restores its size
	/// and alpha to 1.
	/// </summary>
	public void SetNaInicijalnoParametreVelikihZvezdica()
	{
		postavljenaZvezdica1 = false;
		animiranjeZvezdice1UToku = false;
		timeOfAnimationZvezdica1 = 0f;
		sizeZvezdice1 = 1f;
		alphaZvezdice1 = 1f;
	}

	//
	// METODE ZA MANAGJMENT WATCH OUT
	//
	public bool MouseOverWatchOut(GameObject xxx)
	{
		// Hover test. If xxx is watchOutOK, its sprite switches to the one from
		// mustraWatchOutOK[1] and true is returned; any other object leaves it unchanged.
		bool prihvacenaAffordanceBut = false;
		if (watchOutOK == xxx)
		{
			watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			prihvacenaAffordanceBut = true;
		}
		return prihvacenaAffordanceBut;
	}

	public void MouseNotOverWatchOut()
	{
		// Restores the sprite from mustraWatchOutOK[0] whatever the pointer is over.
		watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	public int PritisnutoDugmeWatchOut(GameObject xxx)
	{
		// Returns 1 when xxx is watchOutOK, otherwise 0.
		int pritisnutoDugme = 0;
		if (watchOutOK == xxx)
		{
			pritisnutoDugme = 1;
		}
		return pritisnutoDugme;
	}

	public void SetTimeOfAnimationWatchOutToZero()
	{
		// LevelFadeInWatchOut and LevelFadeOutWatchOut share this timer, so it has to be zeroed
		// before each fade. The arrow timer is reset separately.
		timeOfAnimationWatchOut = 0f;
	}
	public void SetTimeOfAnimationStrelicaToZero()
	{
		timeOfAnimationStrelica = 0f;
	}

	/// <summary>
	/// Meant to be called each frame after the fade timer is zeroed; returns true once more than
	/// 0.25 s have passed.
	/// </summary>
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{	
		bool zavrsioAnimiranje = false;
		timeOfAnimationWatchOut += Time.deltaTime;
		timeOfAnimationStrelica += Time.deltaTime;
		// A single factor drives both brightness and alpha, so elements go from transparent black
		// to their full colors; at 0.1 s the factor is 0.4.
		float prozirnost1 = timeOfAnimationWatchOut / 0.25f;
		if (prozirnost1 > 1f)
		{
			prozirnost1 = 1f;
		}
		float prozirnost2 = prozirnost1;
		if (timeOfAnimationWatchOut > 0.25f)
		{
			zavrsioAnimiranje = true;
		}
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color (prozirnost1, prozirnost1, prozirnost1, prozirnost2);
		watchOutOK.GetComponent<Renderer>().material.color = new Color (prozirnost1, prozirnost1, prozirnost1, prozirnost2);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color (prozirnost1, prozirnost1, prozirnost1, prozirnost2);
		trenutnaPozicijaXWatchOutStrelica = 889f;
		// The arrow sits at X 889 and bobs ±20 units around WATCH_OUT_STRELICA_KOORDINATA_Y, one
		// cycle about every 0.63 s (2π/10).
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f * Mathf.Sin (10f * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
		// Text colors are the given final colors scaled by the same factor. Row 0 uses
		// zavrsniColorNaslov, and rows 1 onward use zavrsniKolorText.
		float r = zavrsniColorNaslov.r * prozirnost1;
		float g = zavrsniColorNaslov.g * prozirnost1;
		float b = zavrsniColorNaslov.b * prozirnost1;
		float a = zavrsniColorNaslov.a * prozirnost2;
		textUMeniju[0].color = new Color (r, g, b, a);
		// Animacija ostalih tekst polja elemenata
		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
		{
			r = zavrsniKolorText.r * prozirnost1;
			g = zavrsniKolorText.g * prozirnost1;
			b = zavrsniKolorText.b * prozirnost1;
			a = zavrsniKolorText.a * prozirnost2;
			textUMeniju[i].color = new Color (r, g, b, a);
		}
		return zavrsioAnimiranje;
	}

	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{	
		bool zavrsioAnimiranje = false;
		timeOfAnimationWatchOut += Time.deltaTime;
		timeOfAnimationStrelica += Time.deltaTime;
		// Mirror of the fade-in: the factor falls from 1 and is clamped at 0, giving 0.6 at 0.1 s.
		float prozirnost1 = 1f - timeOfAnimationWatchOut / 0.25f;
		if (prozirnost1 < 0f)
		{
			prozirnost1 = 0f;
		}
		float prozirnost2 = prozirnost1;
		if (timeOfAnimationWatchOut > 0.25f)
		{
			zavrsioAnimiranje = true;
		}
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color (prozirnost1, prozirnost1, prozirnost1, prozirnost2);
		watchOutOK.GetComponent<Renderer>().material.color = new Color (prozirnost1, prozirnost1, prozirnost1, prozirnost2);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color (prozirnost1, prozirnost1, prozirnost1, prozirnost2);
		trenutnaPozicijaXWatchOutStrelica = 889f;
		// The arrow keeps bobbing during the fade with the same formula as
		// AnimirajStrelicuWatchOut, so its motion carries on without a jump.
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f * Mathf.Sin (10f * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
		float r = zavrsniColorNaslov.r * prozirnost1;
		float g = zavrsniColorNaslov.g * prozirnost1;
		float b = zavrsniColorNaslov.b * prozirnost1;
		float a = zavrsniColorNaslov.a * prozirnost2;
		textUMeniju[0].color = new Color (r, g, b, a);
		// Animacija ostalih tekst polja elemenata
		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
		{
			r = zavrsniKolorText.r * prozirnost1;
			g = zavrsniKolorText.g * prozirnost1;
			b = zavrsniKolorText.b * prozirnost1;
			a = zavrsniKolorText.a * prozirnost2;
			textUMeniju[i].color = new Color (r, g, b, a);
		}
		return zavrsioAnimiranje;
	}

	/// <summary>
	/// Needs at least UKUPAN_BROJ_REDOVA_U_MENIJU strings. Rows 0 to 3 are placed at X 657, and
	/// rows 4 to 9 are parked at the origin.
	/// </summary>
	public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
	{
		watchOutPozadina.SetActive(true);
		watchOutOK.SetActive(true);
		watchOutStrelica.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
		{
			textUMeniju[i].text = stringoviZaWatchOut[i];
			if (i == 0)
			{
				textUMeniju[i].fontSize = fontSizeNaslov;
			}
			else
			{
				textUMeniju[i].fontSize = fontSizeText;
			}
		}
		textUMeniju[0].transform.localPosition = new Vector3(657f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju[1].transform.localPosition = new Vector3(657f, 140f, 1f);
		textUMeniju[2].transform.localPosition = new Vector3(657f, 60f, 1f);
		textUMeniju[3].transform.localPosition = new Vector3(657f, 0f, 1f);
		textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
	}

	public void DeaktivirajWatchOut()
	{
		watchOutPozadina.SetActive(false);
		watchOutOK.SetActive(false);
		watchOutStrelica.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
	}

	/// <summary>
	/// Gives the same transparent black that the fade-in produces at zero time.
	/// </summary>
	public void ZatamniWatchOut()
	{
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
		{
			textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
		}
	}

	/// <summary>
	/// Moves only the arrow, advancing its own timer without touching the fade timer or any colors.
	/// </summary>
	public void AnimirajStrelicuWatchOut()
	{
		timeOfAnimationStrelica += Time.deltaTime;
		trenutnaPozicijaXWatchOutStrelica = 889f;
		trenutnaPozicijaYWatchOutStrelica = WATCH_OUT_STRELICA_KOORDINATA_Y + 20f * Mathf.Sin (10f * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
	}

	//
	// METODE ZA MANAGJMENT RELAXED MODE
	//

	public bool MouseOverRelaxedMode(GameObject xxx)
	{
		// Same hover pattern as MouseOverWatchOut, applied to relaxedModeOK with the sprite from
		// mustraRelaxedModeOK[1].
		bool prihvacenaAffordanceBut = false;
		if (relaxedModeOK == xxx)
		{
			relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			prihvacenaAffordanceBut = true;
		}
		return prihvacenaAffordanceBut;
	}

	public void MouseNotOverRelaxedMode()
	{
		relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 only when xxx is relaxedModeOK.
	/// </summary>
	public int PritisnutoDugmeRelaxedMode(GameObject xxx)
	{
		int pritisnutoDugme = 0;
		if (relaxedModeOK == xxx)
		{
			pritisnutoDugme = 1;
		}
		return pritisnutoDugme;
	}

	public void SetTimeOfAnimationRelaxedModeToZero()
	{
		timeOfAnimationRelaxedMode = 0f;
	}
}
