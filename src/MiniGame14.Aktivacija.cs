/*
 * Runs one level of a grid-matching mini game: it shows, hides and fades the level's objects, and
 * checks the player's selections against seven target sequences. LevelAktiviraj either restores
 * saved progress or starts fresh, then makes the grid, the targets and any circles already found
 * visible. To fade, the caller runs LevelZatamni and SetTimeOfAnimationFadeInToZero, then calls
 * LevelFadeIn or LevelFadeOut each frame until it returns true. Both fades share the
 * timeOfAnimationFadeIn timer. On input, a press stores the first grid index, a later call stores
 * the second, and the release handler checks the run between them forwards and then backwards. A
 * match writes circle geometry into the stored arrays that LevelAktiviraj reads back on the next
 * activation.
 */
using UnityEngine;
using UnityEngine.UI;



public partial class MiniGame14 : MonoBehaviour
{
	public void LevelAktiviraj(bool nastavljamPostojecuIgru)
	{
		// The HUD texts are placed at fixed local coordinates on every activation, and the
		// explanatory text is refreshed, so the level always opens with the same layout.
		textScore.transform.localPosition = new Vector3(-1079.0f, 491.0f, 0.0f);
		textTime.transform.localPosition = new Vector3(774.0f, 491.0f, 0.0f);
		textZaObjasnjenjeRedosledCitanja.text = stringZaObjasnjenjeRedosledaCitanja;
		textZaObjasnjenjeRedosledCitanja.transform.localPosition = new Vector3(-790.0f, 347.0f, 0.0f); 

		bool nastavljamPretostojecuIgru = nastavljamPostojecuIgru;
		
		// The mode must be loaded before the time display further down, which branches on
		// currentPlayerTimedRelaxedMode.
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
		
		// A continued game restores progress and element positions from the saved file. A new game
		// gets the full timed-mode allowance, zero points and the initial element positions.
		if (nastavljamPretostojecuIgru) 
		{
			UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
			NaOsnovuFilePostaviPozicijeElemenata();
		}
		else
		{
			currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
			// The float copy of the remaining time is set together with the integer value, so both
			// start from the same number.
			currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
			currentPlayerBrojPoena = 0; 
			PostaviPocetnePozicijaElemenata();
		}

		// This runs in both branches, after the positions have been either loaded or freshly set.
		PostaviElementeNaPreracunatimPozicijama();
		// -1 means that no grid element is selected; this clears any selection left over from
		// earlier play.
		indexPrvogAktivnogElementa = -1;
		indexDrugogAktivnogElementa = -1;


		pozadina.SetActive(true);
		for(int i = 0; i < BROJ_ELEMENATA; i ++)
		{
			miniGameMatricaElemenata[i].SetActive(true);
		}
		// There are seven target sequences with seven slots each, stored flat at index i * 7 + j;
		// for example, sequence 2, slot 3 is index 17. Only the slots flagged in
		// postojiElementUNizuTrazeniNizElemenata are shown. A found sequence is greyed at half
		// alpha and shows its cross-out overlay; an unfound one is drawn in full white without the
		// overlay.
		for(int i = 0; i < 7; i ++)
		{
			if(nadjenNizElemenataKojiSeTraze[i] == true)
			{
				for(int j = 0; j < 7; j ++)
				{
					if(postojiElementUNizuTrazeniNizElemenata[i * 7 + j] == true)
					{
						miniGameTrazeniNizElemenata[i * 7 + j].SetActive(true);
						miniGamePrecrtanNizElemenata[i * 7 + j].SetActive(true);
						miniGameTrazeniNizElemenata[i * 7 + j].GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
					}
					else
					{
						miniGameTrazeniNizElemenata[i * 7 + j].SetActive(false);
						miniGamePrecrtanNizElemenata[i * 7 + j].SetActive(false);
					}
				}
			}
			else
			{
				for(int j = 0; j < 7; j ++)
				{
					if(postojiElementUNizuTrazeniNizElemenata[i * 7 + j] == true)
					{
						miniGameTrazeniNizElemenata[i * 7 + j].SetActive(true);
						miniGamePrecrtanNizElemenata[i * 7 + j].SetActive(false);
						miniGameTrazeniNizElemenata[i * 7 + j].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
					}
					else
					{
						miniGameTrazeniNizElemenata[i * 7 + j].SetActive(false);
						miniGamePrecrtanNizElemenata[i * 7 + j].SetActive(false);
					}
				}
			}
		}
		// Each sequence owns three circle pieces at 3 * i, 3 * i + 1 and 3 * i + 2: start, middle
		// and end. For a found sequence they are rebuilt from the positions and angles that were
		// stored when the match was made.
		for(int i = 0; i < 7; i ++)
		{
			if(nadjenNizElemenataKojiSeTraze[i] == true)
			{
				miniGameZaokruzenNizElemenata[3 * i].SetActive(true);
				miniGameZaokruzenNizElemenata[3 * i + 1].SetActive(true);
				miniGameZaokruzenNizElemenata[3 * i + 2].SetActive(true);
				miniGameZaokruzenNizElemenata[3 * i].transform.localPosition = new Vector3(krajnjaPozicijaXNadjenNizElemenata[3 * i], krajnjaPozicijaYNadjenNizElemenata[3 * i], 1.0f);
				miniGameZaokruzenNizElemenata[3 * i + 1].transform.localPosition = new Vector3(krajnjaPozicijaXNadjenNizElemenata[3 * i + 1], krajnjaPozicijaYNadjenNizElemenata[3 * i + 1], 1.0f);
				miniGameZaokruzenNizElemenata[3 * i + 2].transform.localPosition = new Vector3(krajnjaPozicijaXNadjenNizElemenata[3 * i + 2], krajnjaPozicijaYNadjenNizElemenata[3 * i + 2], 1.0f);
				float x1 = krajnjaPozicijaXNadjenNizElemenata[3 * i];
				float y1 = krajnjaPozicijaYNadjenNizElemenata[3 * i];
				float x2 = krajnjaPozicijaXNadjenNizElemenata[3 * i + 2];
				float y2 = krajnjaPozicijaYNadjenNizElemenata[3 * i + 2];
				// The middle piece is stretched by the same formula as in
				// NacrtajNadjeniNizElemenata: 1.25 times the distance between the outer pieces
				// divided by RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA. For example, ends 300
				// apart in x and 400 in y give 1.25 * 500 /
				// RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA.
				float deltaX = (x2 - x1) / ((float)RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA);
				float deltaY = (y2 - y1) / ((float)RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA);
				float iznosSkaliranjaPomocniElement = 1.25f * Mathf.Sqrt(deltaX * deltaX  + deltaY * deltaY);
				miniGameZaokruzenNizElemenata[3 * i + 1].transform.localScale = new Vector3(iznosSkaliranjaPomocniElement, 1.0f, 1.0f);
				miniGameZaokruzenNizElemenata[3 * i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, ugaoZaokruzivanjaNadjenNizElemenata[3 * i]);
				miniGameZaokruzenNizElemenata[3 * i + 1].transform.localEulerAngles = new Vector3(0.0f, 0.0f, ugaoZaokruzivanjaNadjenNizElemenata[3 * i + 1]);
				miniGameZaokruzenNizElemenata[3 * i + 2].transform.localEulerAngles = new Vector3(0.0f,0.0f, ugaoZaokruzivanjaNadjenNizElemenata[3 * i + 2]);
			}
			else
			{
				miniGameZaokruzenNizElemenata[3 * i].SetActive(false);
				miniGameZaokruzenNizElemenata[3 * i + 1].SetActive(false);
				miniGameZaokruzenNizElemenata[3 * i + 2].SetActive(false);
			}
		}
		// The three markers of a selection in progress stay hidden until the player presses on the
		// grid again.
		miniGameAktivniZaokruzeni1.SetActive(false);
		miniGameAktivniZaokruzeni2.SetActive(false);
		miniGameAktivniZaokruzeni3.SetActive(false);

		backToMainMenu.SetActive(true);
		score.SetActive(true);
		time.SetActive(true);
		slikaZaOstaleTextoveULevelu.SetActive(true);
		skip.SetActive(true);
		
		watchOutJeAktiviran = false;

		// Mode 0 shows a countdown; any other mode value shows the relaxed label instead of a
		// time.
		if(currentPlayerTimedRelaxedMode == 0)
		{
			// For example, 125 seconds remaining gives 2 minutes and 5 seconds.
			int preostaloMinuta = currentPlayerPreostaloVreme / 60;
			int preostaloSekundi = currentPlayerPreostaloVreme % 60;

			// Minutes and seconds are each split into a low part and a high part with % and / by
			// UKUPAN_BROJ_REDOVA_U_MENIJU, and the high part is printed first.
			int sekunde1 = preostaloSekundi % UKUPAN_BROJ_REDOVA_U_MENIJU;
			int sekunde2 = preostaloSekundi / UKUPAN_BROJ_REDOVA_U_MENIJU;

			int minuti1 = preostaloMinuta % UKUPAN_BROJ_REDOVA_U_MENIJU;
			int minuti2 = preostaloMinuta / UKUPAN_BROJ_REDOVA_U_MENIJU;
			textTime.text = stringTimeDveTacke + System.Convert.ToString(minuti2) + System.Convert.ToString(minuti1) + ":" + System.Convert.ToString(sekunde2) + System.Convert.ToString(sekunde1);
		}
		else
		{
			textTime.text = stringRELAXED;
		}

		// The plain number is written first, and the same score is then passed to the localization
		// helper for display.
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
	}
	/// <summary>
	/// Hides every object the level uses, including all dialog overlays, point popups and stars,
	/// whether or not they were shown. The loop bounds 49 and 21 equal the 7 * 7 target slots and
	/// the 7 * 3 circle pieces handled in LevelAktiviraj.
	/// </summary>
	public void LevelDeaktiviraj()
	{
		
		pozadina.SetActive(false);
		backToMainMenu.SetActive(false);
		score.SetActive(false);
		time.SetActive(false);
		skip.SetActive(false);
		slikaZaOstaleTextoveULevelu.SetActive(false);

		for(int i = 0; i < BROJ_ELEMENATA; i ++)
		{
			miniGameMatricaElemenata[i].SetActive(false);
		}
		for(int i = 0; i < 49; i ++)
		{
			miniGameTrazeniNizElemenata[i].SetActive(false);
			miniGamePrecrtanNizElemenata[i].SetActive(false);
		}
		for(int i = 0; i < 21; i ++)
		{
			miniGameZaokruzenNizElemenata[i].SetActive(false);
		}
		miniGameAktivniZaokruzeni1.SetActive(false);
		miniGameAktivniZaokruzeni2.SetActive(false);
		miniGameAktivniZaokruzeni3.SetActive(false);
		for(int i = 0; i < BROJ_ELEMENATA; i ++)
		{
			prikazPoena[i].SetActive(false);
		}


		leaveCurrentLevelPozadina.SetActive(false);
		leaveCurrentLevelYes.SetActive(false);
		leaveCurrentLevelNo.SetActive(false);

		timesUpPozadina.SetActive(false);
		timesUpTryAgain.SetActive(false);

		levelFinishedPozadina.SetActive(false);
		levelFinishedContinue.SetActive(false);

		watchOutPozadina.SetActive(false);
		watchOutOK.SetActive(false);
		watchOutStrelica.SetActive(false);

		relaxedModePozadina.SetActive(false);
		relaxedModeOK.SetActive(false);

		skipPozadina.SetActive(false);
		skipSkip.SetActive(false);
		skipResume.SetActive(false);

		slikaZaLevelTimedRelaxedMode.SetActive(false);

		zvezdica1Velika.SetActive(false);
		zvezdica1VelikaGhost.SetActive(false);
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i ++)
		{
			zvezdicaScore[i].SetActive(false);
		}
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i ++)
		{
			zvezdicaTime[i].SetActive(false);
		}
		slikaZaTextLevelCompleted.SetActive(false);
	}



	/// <summary>
	/// Both LevelFadeIn and LevelFadeOut advance this timer, and neither resets it. It must be
	/// zeroed before each fade, or the next fade would start partway through or report that it has
	/// finished at once.
	/// </summary>
	public void SetTimeOfAnimationFadeInToZero()
	{
		timeOfAnimationFadeIn = 0.0f;
	}

	/// <summary>
	/// Sets every renderer and text in the level to fully transparent black, so that a later
	/// LevelFadeIn starting from 0 begins from invisible rather than from the previous colors.
	/// Inactive markers and point popups are included.
	/// </summary>
	public void LevelZatamni()
	{
		pozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		score.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		time.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		skip.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		for(int i = 0; i < BROJ_ELEMENATA; i ++)
		{
			miniGameMatricaElemenata[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		for(int i = 0; i < 49; i ++)
		{
			miniGameTrazeniNizElemenata[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			miniGamePrecrtanNizElemenata[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		for(int i = 0; i < 21; i ++)
		{
			miniGameZaokruzenNizElemenata[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		for(int i = 0; i < BROJ_ELEMENATA; i ++)
		{
			prikazPoena[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		miniGameAktivniZaokruzeni1.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		miniGameAktivniZaokruzeni2.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		miniGameAktivniZaokruzeni3.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		textScore.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		textTime.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		textZaObjasnjenjeRedosledCitanja.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
	}


	/// <summary>
	/// Called once per frame. It adds Time.deltaTime to the shared timer and moves a brightness
	/// linearly from pocetnaVrednost toward krajnjaVrednost over 0.25 seconds; that value is used
	/// for RGB and alpha alike. It returns true only once the timer has passed 0.25 seconds, so the
	/// caller keeps calling it until then.
	/// </summary>
	public bool LevelFadeIn(float pocetnaVrednost, float krajnjaVrednost)
	{
		bool levelPojaviloSe = false;
		float trenutaVrednost;//[0, 1]
		float pocetnaVrednostFadeIn = pocetnaVrednost;//[0, 1]
		float krajnjaVrednostFadeIn = krajnjaVrednost;//[0, 1]
		float alfa;//[0, 1]

		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		// For example, going from 0 to 1 with the timer at 0.1 gives 0 + 1 * 0.1 / 0.25 = 0.4.
		// Only the top is clamped, at 1.
		trenutaVrednost = pocetnaVrednostFadeIn + (krajnjaVrednostFadeIn - pocetnaVrednostFadeIn) * timeOfAnimationFadeIn / 0.25f;
		if(trenutaVrednost > 1.0f) { trenutaVrednost = 1.0f; }
		alfa = trenutaVrednost;
		if(timeOfAnimationFadeIn > 0.25f) { levelPojaviloSe = true; }



		pozadina.GetComponent<Renderer>().material.color = new Color(trenutaVrednost, trenutaVrednost, trenutaVrednost, alfa);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(trenutaVrednost, trenutaVrednost, trenutaVrednost, alfa);
		score.GetComponent<Renderer>().material.color = new Color(trenutaVrednost, trenutaVrednost, trenutaVrednost, alfa);
		time.GetComponent<Renderer>().material.color = new Color(trenutaVrednost, trenutaVrednost, trenutaVrednost, alfa);
		skip.GetComponent<Renderer>().material.color = new Color(trenutaVrednost, trenutaVrednost, trenutaVrednost, alfa);
		
		for(int i = 0; i < BROJ_ELEMENATA; i ++)
		{
			miniGameMatricaElemenata[i].GetComponent<Renderer>().material.color = new Color(trenutaVrednost, trenutaVrednost, trenutaVrednost, alfa);
		}
		for(int i = 0; i < 7; i ++)
		{
			for(int j = 0; j < 7; j ++)
			{
				if(nadjenNizElemenataKojiSeTraze[i] == true)
				{
					// Found sequences are drawn at half the current value, alpha included,
					// matching the 0.5 grey that LevelAktiviraj gives them.
					float vrednostZaTrazeneElementeKojiSuPronadjeni = trenutaVrednost * 0.5f;
					miniGameTrazeniNizElemenata[i * 7 + j].GetComponent<Renderer>().material.color = new Color(vrednostZaTrazeneElementeKojiSuPronadjeni, vrednostZaTrazeneElementeKojiSuPronadjeni, vrednostZaTrazeneElementeKojiSuPronadjeni, vrednostZaTrazeneElementeKojiSuPronadjeni);
				}
				else
				{
					miniGameTrazeniNizElemenata[i * 7 + j].GetComponent<Renderer>().material.color = new Color(trenutaVrednost, trenutaVrednost, trenutaVrednost, alfa);
				}
			}
		}
		for(int i = 0; i < 49; i ++)
		{
			miniGamePrecrtanNizElemenata[i].GetComponent<Renderer>().material.color = new Color(trenutaVrednost, trenutaVrednost, trenutaVrednost, alfa);
		}
		for(int i = 0; i < 21; i ++)
		{
			miniGameZaokruzenNizElemenata[i].GetComponent<Renderer>().material.color = new Color(trenutaVrednost, trenutaVrednost, trenutaVrednost, alfa);
		}
		for(int i = 0; i < BROJ_ELEMENATA; i ++)
		{
			// A point popup that is still animating fades by 1 - timeOfAnimationPoeni[i], floored
			// at 0, multiplied by the level value. For example, 0.3 seconds elapsed at a level
			// value of 0.8 gives 0.7 * 0.8 = 0.56.
			if(animacijaUTokuPoeni[i] == true)
			{
				float vrednost_alfa_za_poen;
				vrednost_alfa_za_poen = 1.0f - (timeOfAnimationPoeni[i]) / (1.0f);
				if(vrednost_alfa_za_poen < 0.0f) { vrednost_alfa_za_poen = 0.0f; }
				float ukupnaVrednostAlfaZaPoen = trenutaVrednost * vrednost_alfa_za_poen;
				prikazPoena[i].GetComponent<Renderer>().material.color = new Color(ukupnaVrednostAlfaZaPoen, ukupnaVrednostAlfaZaPoen, ukupnaVrednostAlfaZaPoen, ukupnaVrednostAlfaZaPoen);
			}
			else
			{
				prikazPoena[i].GetComponent<Renderer>().material.color = new Color(trenutaVrednost, trenutaVrednost, trenutaVrednost, alfa);
			}
		}
		miniGameAktivniZaokruzeni1.GetComponent<Renderer>().material.color = new Color(trenutaVrednost, trenutaVrednost, trenutaVrednost, alfa);
		miniGameAktivniZaokruzeni2.GetComponent<Renderer>().material.color = new Color(trenutaVrednost, trenutaVrednost, trenutaVrednost, alfa);
		miniGameAktivniZaokruzeni3.GetComponent<Renderer>().material.color = new Color(trenutaVrednost, trenutaVrednost, trenutaVrednost, alfa);

		// The texts stay white and only their alpha follows the fade.
		textScore.color = new Color(1.0f, 1.0f, 1.0f, alfa);
		textTime.color = new Color(1.0f, 1.0f, 1.0f, alfa);
		textZaObjasnjenjeRedosledCitanja.color = new Color(1.0f, 1.0f, 1.0f, alfa);

		return levelPojaviloSe;
	}
	/// <summary>
	/// The reverse of LevelFadeIn: the value falls from pocetnaVrednostZatamnjenja toward
	/// krajnjaVrednostZatamnjenja over 0.25 seconds, using the same shared timer, so the timer must
	/// be zeroed first. The result is clamped at the end value and at 0. For example, going from 1
	/// to 0 with the timer at 0.1 gives 1 - 1 * 0.1 / 0.25 = 0.6.
	/// </summary>
	public bool LevelFadeOut(float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
	{
		bool levelSkloniloSe = false;
		float trenutaVrednostZatamnjenja;
		float pocetnaVrednostFadeOut = pocetnaVrednostZatamnjenja;//[0, 1]
		float krajnjaVrednostFadeOut = krajnjaVrednostZatamnjenja;//[0, 1]
		float alfa;//[0, 1]



		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		trenutaVrednostZatamnjenja = pocetnaVrednostFadeOut - (pocetnaVrednostFadeOut - krajnjaVrednostFadeOut) * timeOfAnimationFadeIn / 0.25f;
		if(trenutaVrednostZatamnjenja < krajnjaVrednostFadeOut) { trenutaVrednostZatamnjenja = krajnjaVrednostFadeOut; }
		if(trenutaVrednostZatamnjenja < 0.0f) { trenutaVrednostZatamnjenja = 0.0f; }
		alfa = trenutaVrednostZatamnjenja;
		if(timeOfAnimationFadeIn > 0.25f) { levelSkloniloSe = true; }


		pozadina.GetComponent<Renderer>().material.color = new Color(trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, alfa);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, alfa);
		score.GetComponent<Renderer>().material.color = new Color(trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, alfa);
		time.GetComponent<Renderer>().material.color = new Color(trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, alfa);
		skip.GetComponent<Renderer>().material.color = new Color(trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, alfa);
		
		for(int i = 0; i < BROJ_ELEMENATA; i ++)
		{
			miniGameMatricaElemenata[i].GetComponent<Renderer>().material.color = new Color(trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, alfa);
		}
		for(int i = 0; i < 7; i ++)
		{
			for(int j = 0; j < 7; j ++)
			{
				// Found sequences again get half the current value, so they stay dimmer than the
				// rest as the level fades out.
				if(nadjenNizElemenataKojiSeTraze[i] == true)
				{
					float vrednostZaTrazeneElementeKojiSuPronadjeni = trenutaVrednostZatamnjenja * 0.5f;
					miniGameTrazeniNizElemenata[i * 7 + j].GetComponent<Renderer>().material.color = new Color(vrednostZaTrazeneElementeKojiSuPronadjeni, vrednostZaTrazeneElementeKojiSuPronadjeni, vrednostZaTrazeneElementeKojiSuPronadjeni, vrednostZaTrazeneElementeKojiSuPronadjeni);
				}
				else
				{
					miniGameTrazeniNizElemenata[i * 7 + j].GetComponent<Renderer>().material.color = new Color(trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, alfa);
				}
			}
		}
		for(int i = 0; i < 49; i ++)
		{
			miniGamePrecrtanNizElemenata[i].GetComponent<Renderer>().material.color = new Color(trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, alfa);
		}
		for(int i = 0; i < 21; i ++)
		{
			miniGameZaokruzenNizElemenata[i].GetComponent<Renderer>().material.color = new Color(trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, alfa);
		}
		// Point popups combine their own fade with the level fade, exactly as in LevelFadeIn.
		for(int i = 0; i < BROJ_ELEMENATA; i ++)
		{
			if(animacijaUTokuPoeni[i] == true)
			{
				float vrednost_alfa_za_poen;
				vrednost_alfa_za_poen = 1.0f - (timeOfAnimationPoeni[i]) / (1.0f);
				if(vrednost_alfa_za_poen < 0.0f) { vrednost_alfa_za_poen = 0.0f; }
				float ukupnaVrednostAlfaZaPoen = trenutaVrednostZatamnjenja * vrednost_alfa_za_poen;
				prikazPoena[i].GetComponent<Renderer>().material.color = new Color(ukupnaVrednostAlfaZaPoen, ukupnaVrednostAlfaZaPoen, ukupnaVrednostAlfaZaPoen, ukupnaVrednostAlfaZaPoen);
			}
			else
			{
				prikazPoena[i].GetComponent<Renderer>().material.color = new Color(trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, alfa);
			}
		}
		miniGameAktivniZaokruzeni1.GetComponent<Renderer>().material.color = new Color(trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, alfa);
		miniGameAktivniZaokruzeni2.GetComponent<Renderer>().material.color = new Color(trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, alfa);
		miniGameAktivniZaokruzeni3.GetComponent<Renderer>().material.color = new Color(trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, trenutaVrednostZatamnjenja, alfa);

		textScore.color = new Color(1.0f, 1.0f, 1.0f, alfa);
		textTime.color = new Color(1.0f, 1.0f, 1.0f, alfa);
		textZaObjasnjenjeRedosledCitanja.color = new Color(1.0f, 1.0f, 1.0f, alfa);

		return levelSkloniloSe;
	}


	/// <summary>
	/// Gives the hovered button its sprite at index 1 of its mustra array and returns the other
	/// button to index 0, so at most one button looks highlighted. If xxx is neither button,
	/// nothing changes and the result is false.
	/// </summary>
	public bool MouseOver(GameObject xxx)
	{
		bool pomocna = false;
		if(backToMainMenu == xxx)
		{
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;
			pomocna = true;
		}
		if(skip == xxx)
		{
			skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			pomocna = true;
		}

		return pomocna;
	}
	/// <summary>
	/// Returns both buttons to their normal sprite at index 0.
	/// </summary>
	public void MouseNotOver()
	{
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;
	}
	/// <summary>
	/// The caller acts on the returned code; -10 means the object was neither the back button nor
	/// the skip button.
	/// </summary>
	public int PritisnutoDugme(GameObject xxx)
	{
		int pomocna = -10;
		if(backToMainMenu == xxx) { pomocna = 109; }
		if(skip == xxx) { pomocna = 102; }

		return pomocna;
	}



	/// <summary>
	/// Called on press. If xxx is a grid cell, its index becomes the start of the selection; if no
	/// cell matches, the previous start stays. Pressing skip or back cancels the start with -1 and
	/// returns true, so the caller treats the press as a button press rather than a selection.
	/// </summary>
	public bool AzurirajIznadKogElementaJePritisnutoDugme(int index, GameObject xxx)
	{
		bool vratiInformisanostDaJeOdgovarajucePritisnutoDugme = false;

		for(int i = 0; i < BROJ_ELEMENATA; i++)
		{
			if(miniGameMatricaElemenata[i] == xxx)
			{
				indexPrvogAktivnogElementa = i;
			}
		}

		if(xxx == skip || xxx == backToMainMenu)
		{
			indexPrvogAktivnogElementa = -1;
			vratiInformisanostDaJeOdgovarajucePritisnutoDugme = true;
		}
		
		return vratiInformisanostDaJeOdgovarajucePritisnutoDugme;
	}
	/// <summary>
	/// Stores the grid cell under xxx as the end of the selection. The end is left unchanged when
	/// xxx is not a grid cell.
	/// </summary>
	public void PronadjiDrugiAktivniElement(int index, GameObject xxx)
	{
		for(int i = 0; i < BROJ_ELEMENATA; i++)
		{
			if(miniGameMatricaElemenata[i] == xxx)
			{
				indexDrugogAktivnogElementa = i;
			}
		}
	}
	/// <summary>
	/// On release, the run is checked forwards first; it is read backwards only when no forward
	/// match was found. Afterwards, whatever the outcome, both indices are cleared and the three
	/// selection markers are hidden.
	/// </summary>
	public void AzurirajDaJeOtpustenoDugme()
	{
		bool daLiJeNadjenNizElemenata = false;
		daLiJeNadjenNizElemenata = DaLiJeNadjenNizElemenata();
		if(!daLiJeNadjenNizElemenata)
		{
			CitanoOtpozadiDaLiJeNadjenNizElemenata();
		}



		indexPrvogAktivnogElementa = -1;
		indexDrugogAktivnogElementa = -1;
		miniGameAktivniZaokruzeni1.SetActive(false);
		miniGameAktivniZaokruzeni2.SetActive(false);
		miniGameAktivniZaokruzeni3.SetActive(false);
	}
	/// <summary>
	/// For each sequence not yet found, the selection length from VratiDuzinuNiza must equal the
	/// target length. Then the first duzinaNizaElemenata[i] cells along pravacZaokruzivanja are
	/// compared with slots i * 7 + j. The loop does not stop at the first match, so any other
	/// unfound sequence with the same length and elements is also marked in the same call.
	/// </summary>
	public bool DaLiJeNadjenNizElemenata()
	{
		bool daLiSmoNasliNizoveZaOblikovanje = false;
		for(int i = 0; i < 7; i ++)
		{
			if(nadjenNizElemenataKojiSeTraze[i] == false)
			{
				// The length is computed from the shared start and end indices and from
				// pravacZaokruzivanja, so all three must already be set when the button is
				// released.
				int duzinaNiza = VratiDuzinuNiza(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa, pravacZaokruzivanja);
				if(duzinaNiza == duzinaNizaElemenata[i])
				{
					bool daLiJeOdgovarajuciNizZaOneElementeKojiSuIznadJednogOdIznadDrugogElementa = true;
					for(int j = 0; j < 7; j ++)
					{
						if(j < duzinaNizaElemenata[i])
						{
							int vrsta_elementa_u_nizu_u_matrici;
							vrsta_elementa_u_nizu_u_matrici = VratiElementIzMatrice(indexPrvogAktivnogElementa, pravacZaokruzivanja, j);
							if(vrsta_elementa_u_nizu_u_matrici != vrstaElementaUTrazeniNizElemenata[i * 7 + j])
							{
								daLiJeOdgovarajuciNizZaOneElementeKojiSuIznadJednogOdIznadDrugogElementa = false;
							}
						}
					}
					// On a match, the sequence is marked as found, its circle is drawn, its
					// targets are crossed out, and the points animation starts at the middle
					// marker's coordinates. The method returns true if at least one sequence
					// matched.
					if(daLiJeOdgovarajuciNizZaOneElementeKojiSuIznadJednogOdIznadDrugogElementa == true)
					{
						daLiSmoNasliNizoveZaOblikovanje = true;
						nadjenNizElemenataKojiSeTraze[i] = true;
						NacrtajNadjeniNizElemenata(i);
						PrecrtajNizElemenataKojiJeNadjen(i);
						PostaviParametreZaPocetakAnimacijePoena(i, koorXDrugogZaokruzenogElementa, koorYDrugogZaokruzenogElementa);
					}
				}
			}
		}
		return daLiSmoNasliNizoveZaOblikovanje;
	}


	/// <summary>
	/// Works like DaLiJeNadjenNizElemenata, but reads the target back to front: cell j is compared
	/// with slot i * 7 + length - j - 1. For a length of 4, cell 0 is checked against slot 3 and
	/// cell 3 against slot 0, so a selection made from the last element to the first still matches.
	/// </summary>
	public void CitanoOtpozadiDaLiJeNadjenNizElemenata()
	{
		for(int i = 0; i < 7; i ++)
		{
			if(nadjenNizElemenataKojiSeTraze[i] == false)
			{
				int duzinaNiza = VratiDuzinuNiza(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa, pravacZaokruzivanja);
				if(duzinaNiza == duzinaNizaElemenata[i])
				{
					bool daLiJeOdgovarajuciNizZaOneElementeKojiSuIznadJednogOdIznadDrugogElementa = true;
					for(int j = 0; j < 7; j ++)
					{
						if(j < duzinaNizaElemenata[i])
						{
							int vrsta_elementa_u_nizu_u_matrici;
							vrsta_elementa_u_nizu_u_matrici = VratiElementIzMatrice(indexPrvogAktivnogElementa, pravacZaokruzivanja, j);
							if(vrsta_elementa_u_nizu_u_matrici != vrstaElementaUTrazeniNizElemenata[i * 7 + duzinaNizaElemenata[i] - j - 1])
							{
								daLiJeOdgovarajuciNizZaOneElementeKojiSuIznadJednogOdIznadDrugogElementa = false;
							}
						}
					}
					if(daLiJeOdgovarajuciNizZaOneElementeKojiSuIznadJednogOdIznadDrugogElementa == true)
					{
						nadjenNizElemenataKojiSeTraze[i] = true;
						NacrtajNadjeniNizElemenata(i);
						PrecrtajNizElemenataKojiJeNadjen(i);
						PostaviParametreZaPocetakAnimacijePoena(i, koorXDrugogZaokruzenogElementa, koorYDrugogZaokruzenogElementa);
					}
				}
			}
		}
	}
	/// <summary>
	/// The grid is 9 columns wide, so an index splits into column index % 9 and row index / 9.
	/// Directions 1 and 2 count columns forwards, 3 and 4 rows forwards, 5 and 6 columns backwards,
	/// and 7 and 8 rows backwards. For example, 10 (row 1, column 1) to 13 (row 1, column 4) in
	/// direction 1 gives 4. Any other direction returns 0.
	/// </summary>
	public int VratiDuzinuNiza(int ind1, int ind2, int pravac)
	{
		int duzinaNizaPomocna = 0;
		int kolona1 = ind1 % 9;
		int vrsta1 = ind1 / 9;
		int kolona2 = ind2 % 9;
		int vrsta2 = ind2 / 9;
		if(pravac == 1) { duzinaNizaPomocna = kolona2 - kolona1 + 1; }
		if(pravac == 2) { duzinaNizaPomocna = kolona2 - kolona1 + 1; }
		if(pravac == 3) { duzinaNizaPomocna = vrsta2 - vrsta1 + 1; }
		if(pravac == 4) { duzinaNizaPomocna = vrsta2 - vrsta1 + 1; }
		if(pravac == 5) { duzinaNizaPomocna = kolona1 - kolona2 + 1; }
		if(pravac == 6) { duzinaNizaPomocna = kolona1 - kolona2 + 1; }
		if(pravac == 7) { duzinaNizaPomocna = vrsta1 - vrsta2 + 1; }
		if(pravac == 8) { duzinaNizaPomocna = vrsta1 - vrsta2 + 1; }
		
		return duzinaNizaPomocna;
	}
	/// <summary>
	/// Steps from pocetniIndex by a stride for each direction times redniBrojElementa. In the
	/// 9-wide grid, a stride of 1 moves along a row, 9 moves down a column and 8 moves one row down
	/// and one column left; directions 5 to 8 step the opposite way. For example, start 20,
	/// direction 3, element 2 gives index 38. Any other direction returns 0.
	/// </summary>
	public int VratiElementIzMatrice(int pocetniIndex, int pravac, int redniBrojElementa)
	{
		int elementUMatriciSaNon = 0;
		if(pravac == 1) { elementUMatriciSaNon = vrstaElementaMatricaElemenata[pocetniIndex + redniBrojElementa]; }
		if(pravac == 2) { elementUMatriciSaNon = vrstaElementaMatricaElemenata[pocetniIndex + redniBrojElementa * UKUPAN_BROJ_REDOVA_U_MENIJU]; }
		if(pravac == 3) { elementUMatriciSaNon = vrstaElementaMatricaElemenata[pocetniIndex + redniBrojElementa * 9]; }
		if(pravac == 4) { elementUMatriciSaNon = vrstaElementaMatricaElemenata[pocetniIndex + redniBrojElementa * 8]; }
		if(pravac == 5) { elementUMatriciSaNon = vrstaElementaMatricaElemenata[pocetniIndex - redniBrojElementa]; }
		if(pravac == 6) { elementUMatriciSaNon = vrstaElementaMatricaElemenata[pocetniIndex - redniBrojElementa * UKUPAN_BROJ_REDOVA_U_MENIJU]; }
		if(pravac == 7) { elementUMatriciSaNon = vrstaElementaMatricaElemenata[pocetniIndex - redniBrojElementa * 9]; }
		if(pravac == 8) { elementUMatriciSaNon = vrstaElementaMatricaElemenata[pocetniIndex - redniBrojElementa * 8]; }
		
		return elementUMatriciSaNon;
	}
	/// <summary>
	/// Stores the three marker coordinates in slots 3 * index to 3 * index + 2 of the position
	/// arrays that LevelAktiviraj reads when the level is reopened. It then places the circle
	/// pieces: the ends on the first and third markers, and the stretched middle piece on the
	/// second.
	/// </summary>
	public void NacrtajNadjeniNizElemenata(int index)
	{
		krajnjaPozicijaXNadjenNizElemenata[3 * index] = koorXPrvogZaokruzenogElementa;
		krajnjaPozicijaYNadjenNizElemenata[3 * index] = koorYPrvogZaokruzenogElementa;
		krajnjaPozicijaXNadjenNizElemenata[3 * index + 2] = koorXTrecegZaokruzenogElementa;
		krajnjaPozicijaYNadjenNizElemenata[3 * index + 2] = koorYTrecegZaokruzenogElementa;
		krajnjaPozicijaXNadjenNizElemenata[3 * index + 1] = koorXDrugogZaokruzenogElementa;
		krajnjaPozicijaYNadjenNizElemenata[3 * index + 1] = koorYDrugogZaokruzenogElementa;

	
		float x1 = koorXPrvogZaokruzenogElementa;
		float y1 = koorYPrvogZaokruzenogElementa;
		float x2 = koorXTrecegZaokruzenogElementa;
		float y2 = koorYTrecegZaokruzenogElementa;
		float deltaX = (x2 - x1)/((float)RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA);
		float deltaY = (y2 - y1)/((float)RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA);
		// The direction is recomputed from the two selected indices; it is stored for this
		// sequence and also overwrites the shared pravacZaokruzivanja.
		pravacNizaElemenata[index] = VratiPravacZaokruzivanja(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa);
		scaleDrugogAktivnogElementa = 1.25f * Mathf.Sqrt(deltaX * deltaX  + deltaY * deltaY);
		pravacZaokruzivanja = VratiPravacZaokruzivanja(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa);
		// The first and middle pieces share the angle for the direction; the end piece gets that
		// angle plus TIMES_UP_MENI_NASLOV_KOORDINATA_Y.
		ugaoAktivniZaokruzeni1 = VratiUgaoZaokruzivanja(pravacZaokruzivanja);
		ugaoAktivniZaokruzeni2 = ugaoAktivniZaokruzeni1;
		ugaoAktivniZaokruzeni3 = ugaoAktivniZaokruzeni1 + TIMES_UP_MENI_NASLOV_KOORDINATA_Y;
		miniGameZaokruzenNizElemenata[3 * index].SetActive(true);
		miniGameZaokruzenNizElemenata[3 * index + 1].SetActive(true);
		miniGameZaokruzenNizElemenata[3 * index + 2].SetActive(true);
		miniGameZaokruzenNizElemenata[3 * index].transform.localPosition = new Vector3(koorXPrvogZaokruzenogElementa, koorYPrvogZaokruzenogElementa, 1.0f);
		miniGameZaokruzenNizElemenata[3 * index + 1].transform.localPosition = new Vector3(koorXDrugogZaokruzenogElementa, koorYDrugogZaokruzenogElementa, 1.0f);
		miniGameZaokruzenNizElemenata[3 * index + 2].transform.localPosition = new Vector3(koorXTrecegZaokruzenogElementa, koorYTrecegZaokruzenogElementa, 1.0f);
		miniGameZaokruzenNizElemenata[3 * index + 1].transform.localScale = new Vector3 (scaleDrugogAktivnogElementa, 1.0f, 1.0f);
		miniGameZaokruzenNizElemenata[3 * index].transform.localEulerAngles = new Vector3(0.0f, 0.0f, ugaoAktivniZaokruzeni1);
		miniGameZaokruzenNizElemenata[3 * index + 1].transform.localEulerAngles = new Vector3(0.0f, 0.0f, ugaoAktivniZaokruzeni2);
		miniGameZaokruzenNizElemenata[3 * index + 2].transform.localEulerAngles = new Vector3(0.0f,0.0f, ugaoAktivniZaokruzeni3);
	}


	/// <summary>
	/// The start column and row are saved from the first selected index; for example, 22 gives
	/// column 4, row 2. Only the first duzinaNizaElemenata[index] slots are greyed to 0.5 and get a
	/// cross-out overlay, and any slots past the length are left as they were.
	/// </summary>
	public void PrecrtajNizElemenataKojiJeNadjen(int index)
	{
		pocetnaKolonaNizaElemenata[index] = indexPrvogAktivnogElementa % 9;
		pocetniRedNizaElemenata[index] = indexPrvogAktivnogElementa / 9;
		for(int i = 0; i < duzinaNizaElemenata[index]; i ++)
		{

			miniGameTrazeniNizElemenata[index * 7 + i].GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
			miniGamePrecrtanNizElemenata[index * 7 + i].SetActive(true);
		}
	}
}
