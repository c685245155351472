/*
 * Runs the per-frame animations of the level-completed and warning panels for this part of
 * Level14, each driven by a caller that resets a timer field and then calls the matching method
 * every frame until it returns true. The score method moves the displayed score, and in timed mode
 * the remaining time, into a completed-points total through a queue of delayed entries, while
 * spawning stars that fly along an arc and fade. Other methods reveal text one character at a
 * time, scale up award stars, fade the picture panel and the warning panel in and out, and swap
 * button sprites on hover. Fade-in and fade-out of the same panel share one timer, so it must be
 * reset between them.
 */
#pragma warning disable 1591

using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour
{
	/// <summary>
	/// Returns true once no transfer entries are pending and no star is still flying; on that frame
	/// it also copies the final total into currentPlayerBrojPoena.
	/// </summary>
	public bool LevelFinishedAnimirajPrebacivanjePoena()
	{
		bool zavrseno = false;
		// Work is throttled: frame time accumulates and is processed only once it reaches the
		// minimum interval, so proteklo below is the total time since the last processed step.
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena += Time.deltaTime;
		if (ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena >= MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA)
		{
			float proteklo = ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

			// Transfers points at 4000 per second of elapsed time, capped at what is left; for
			// example 0.05 s moves 200 points, or fewer if less remains.
			int prebaceno = (int)(4000f * proteklo);
			if (prebaceno > brojPoenaKojiSePrikazujuUScore)
			{
				prebaceno = brojPoenaKojiSePrikazujuUScore;
			}
			brojPoenaKojiSePrikazujuUScore -= prebaceno;
			ukupanPrebaceniBrojPoena += prebaceno;

			// Each nonzero transfer becomes a pending entry that reaches the completed total only
			// after a delay, so the total lags the score counter visually.
			if (prebaceno > 0)
			{
				// The extra proteklo offsets the decrement applied in the loop below during this
				// same call, so the effective wait is 1.5 s.
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + proteklo;
				brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = prebaceno;
				uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
				indexZaCekanje++;
			}
			else if (currentPlayerTimedRelaxedMode == 0)
			{
				vremeCekanjaZaPrikazPoena[indexZaCekanje] = 1.5f + proteklo;
				// Seconds move at a rate of SIRINA_ZA_ISPIS_IMENA_BRODOVA per second, capped at
				// the seconds still shown.
				int prebacenoVreme = (int)(SIRINA_ZA_ISPIS_IMENA_BRODOVA * proteklo);
				if (prebacenoVreme > vremeKojeSePrikazujeUTime)
				{
					prebacenoVreme = vremeKojeSePrikazujeUTime;
				}
				vremeKojeSePrikazujeUTime -= prebacenoVreme;
				// The entry is queued only while some time remains after the subtraction, so the
				// step that takes the time to zero queues nothing and adds nothing to
				// ukupanPrebaceniBrojPoena.
				if (vremeKojeSePrikazujeUTime > 0)
				{
					prebaceno = prebacenoVreme;
					ukupanPrebaceniBrojPoena += prebaceno;
					brojPoenaKojiPrebacujemoUFrame[indexZaCekanje] = prebaceno;
					uTokuVremeZaCekanjeZaPrikazPoena[indexZaCekanje] = true;
					indexZaCekanje++;
				}
			}

			// Counts down every pending entry; when one expires its points are added to the
			// completed total and the slot is cleared.
			for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
			{
				if (!uTokuVremeZaCekanjeZaPrikazPoena[i])
				{
					continue;
				}
				vremeCekanjaZaPrikazPoena[i] -= proteklo;
				if (vremeCekanjaZaPrikazPoena[i] < 0f)
				{
					vremeCekanjaZaPrikazPoena[i] = 0f;
					uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
					brojPoenaIgracaLevelCompleted += brojPoenaKojiPrebacujemoUFrame[i];
					brojPoenaKojiPrebacujemoUFrame[i] = 0;
				}
			}

			// One star is launched at most every 0.1 s: from the score field while score remains,
			// otherwise from the time field in timed mode while time remains.
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime -= proteklo;
			if (brojPoenaKojiSePrikazujuUScore > 0)
			{
				if (preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0f)
				{
					preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
					// The score index is incremented before use, so launches start at the slot
					// after the current value; the time index is used first and incremented
					// afterwards.
					indexPoslednjeIspusteneZvezdiceScore++;
					animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
					zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);
				}
			}
			else if (currentPlayerTimedRelaxedMode == 0 && vremeKojeSePrikazujeUTime > 0 && preostaloVremeDoIzpustanjaSledeceZvezdiceTime <= 0f)
			{
				preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
				animacijaUTokuTimeLevelCompleted[indexPoslednjeIspusteneZvezdiceTime] = true;
				zvezdicaTime[indexPoslednjeIspusteneZvezdiceTime].SetActive(true);
				indexPoslednjeIspusteneZvezdiceTime++;
			}

			// stars flying out of the score field
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
			{
				if (!animacijaUTokuScoreLevelCompleted[i])
				{
					continue;
				}
				// Each star lives 1.5 s, after which it is hidden and its slot freed for reuse.
				timeOfAnimationZvezdicaIzScore[i] += proteklo;
				if (timeOfAnimationZvezdicaIzScore[i] > 1.5f)
				{
					animacijaUTokuScoreLevelCompleted[i] = false;
					timeOfAnimationZvezdicaIzScore[i] = 0f;
					zvezdicaScore[i].SetActive(false);
				}
				else
				{
					// The sine term rises from 0 to the full amplitude near 0.75 s and falls back
					// toward 0 at 1.5 s, bending the straight-line path into an arc.
					float luk = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzScore[i] / 1.5f);
					// X moves linearly from the start position toward the target, with the arc
					// term subtracted so score stars bow to one side.
					trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X + (-luk + krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] - POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X) * timeOfAnimationZvezdicaIzScore[i] / 1.5f;
					// Y moves linearly from 544 to the target over the 1.5 s lifetime.
					trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544f + (krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] - 544f) * timeOfAnimationZvezdicaIzScore[i] / 1.5f;
					zvezdicaScore[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzScoreKoordinataX[i], trenutnaPozicijaZvezdiceIzScoreKoordinataY[i], 0f);
					// Alpha falls linearly from 1 to 0.5 over the lifetime, so stars are still
					// half visible when they disappear.
					alphaZvezdiceIzScore[i] = 1f - 0.5f * timeOfAnimationZvezdicaIzScore[i] / 1.5f;
					if (alphaZvezdiceIzScore[i] < 0f)
					{
						alphaZvezdiceIzScore[i] = 0f;
					}
					zvezdicaScore[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceIzScore[i]);
				}
			}

			// stars flying out of the time field
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
			{
				if (!animacijaUTokuTimeLevelCompleted[i])
				{
					continue;
				}
				timeOfAnimationZvezdicaIzTime[i] += proteklo;
				if (timeOfAnimationZvezdicaIzTime[i] > 1.5f)
				{
					animacijaUTokuTimeLevelCompleted[i] = false;
					timeOfAnimationZvezdicaIzTime[i] = 0f;
					zvezdicaTime[i].SetActive(false);
				}
				else
				{
					float luk = AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME * Mathf.Sin(3.14f * timeOfAnimationZvezdicaIzTime[i] / 1.5f);
					// Time stars start at x 697 and add the arc term, bowing the opposite way to
					// score stars.
					trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697f + (luk + krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] - 697f) * timeOfAnimationZvezdicaIzTime[i] / 1.5f;
					trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544f + (krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] - 544f) * timeOfAnimationZvezdicaIzTime[i] / 1.5f;
					zvezdicaTime[i].transform.localPosition = new Vector3(trenutnaPozicijaZvezdiceIzTimeKoordinataX[i], trenutnaPozicijaZvezdiceIzTimeKoordinataY[i], 0f);
					alphaZvezdiceIzTime[i] = 1f - 0.5f * timeOfAnimationZvezdicaIzTime[i] / 1.5f;
					if (alphaZvezdiceIzTime[i] < 0f)
					{
						alphaZvezdiceIzTime[i] = 0f;
					}
					zvezdicaTime[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceIzTime[i]);
				}
			}

			// The queue counts as empty only when no slot is still counting down.
			cekamoPrikazPoena = false;
			for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
			{
				if (uTokuVremeZaCekanjeZaPrikazPoena[i])
				{
					cekamoPrikazPoena = true;
				}
			}
			if (!cekamoPrikazPoena)
			{
				// With nothing pending, the shown total is snapped to the sum of the relaxed and
				// timed fields, overriding the amount built up from transferred entries.
				brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompletedIzRelaxedMode + brojPoenaIgracaLevelCompletedIzTimedMode;
			}

			animiranjeUTokuIzScore = false;
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
			{
				if (animacijaUTokuScoreLevelCompleted[i])
				{
					animiranjeUTokuIzScore = true;
				}
			}
			animiranjeUTokuIzTime = false;
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
			{
				if (animacijaUTokuTimeLevelCompleted[i])
				{
					animiranjeUTokuIzTime = true;
				}
			}

			textScore.text = System.Convert.ToString(brojPoenaKojiSePrikazujuUScore);
			LokalizujPrikazTextScore(brojPoenaKojiSePrikazujuUScore);
			textLevelCompletedPoints.text = System.Convert.ToString(brojPoenaIgracaLevelCompleted);
			LokalizujPrikazTextLevelCompleted(brojPoenaIgracaLevelCompleted);

			// Splits the remaining seconds into two-digit fields; for example 125 s gives 2 and 5,
			// shown as 02:05 after the prefix.
			int minuti = vremeKojeSePrikazujeUTime / 60;
			int sekunde = vremeKojeSePrikazujeUTime % 60;
			if (currentPlayerTimedRelaxedMode == 0)
			{
				textTime.text = stringTimeDveTacke + System.Convert.ToString(minuti / 10) + System.Convert.ToString(minuti % 10) + ":" + System.Convert.ToString(sekunde / 10) + System.Convert.ToString(sekunde % 10);
			}

			if (!animiranjeUTokuIzScore && !animiranjeUTokuIzTime && !cekamoPrikazPoena)
			{
				zavrseno = true;
				currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
			}
			else
			{
				zavrseno = false;
			}
			// Resetting the accumulator here makes the next processed step measure from this one.
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;
		}
		return zavrseno;
	}

	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0f;
	}

	/// <summary>
	/// Reveals stringovi[2] character by character over 1 s; the array needs at least three
	/// entries.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(string[] stringovi)
	{
		bool zavrseno = false;
		string ceoTekst = stringovi[2];
		string prikazaniTekst = string.Empty;
		timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero += Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero > 1f)
		{
			prikazaniTekst = ceoTekst;
			zavrseno = true;
		}
		else
		{
			// Characters shown grow with elapsed time; at 0.4 s with a 20-character text the index
			// is 8, so characters 0 through 8 (nine) appear.
			int poslednjiIndex = (int)(timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero / 1f * ceoTekst.Length);
			// The length check guards against the index reaching or exceeding the text length when
			// the timer is exactly at 1 s.
			for (int i = 0; i < ceoTekst.Length && i <= poslednjiIndex; i++)
			{
				prikazaniTekst += ceoTekst[i];
			}
		}
		textLevelCompletedBrojNadjenihSrcaText.text = prikazaniTekst;
		return zavrseno;
	}

	public void SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0f;
	}

	/// <summary>
	/// Shows the count of found items out of 3, assembled as count, separator string and 3,
	/// revealed over 0.5 s.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj()
	{
		bool zavrseno = false;
		int brojNadjenih = 0;
		// Only entries equal to 1 are counted, across the first three slots.
		for (int i = 0; i < 3; i++)
		{
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
			{
				brojNadjenih++;
			}
		}
		string ceoTekst = System.Convert.ToString(brojNadjenih) + stringZaLokalizacijuOff + System.Convert.ToString(3);
		string prikazaniTekst = string.Empty;
		timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero += Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero > 0.5f)
		{
			prikazaniTekst = ceoTekst;
			zavrseno = true;
		}
		else
		{
			int poslednjiIndex = (int)(timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero / 0.5f * ceoTekst.Length);
			for (int i = 0; i < ceoTekst.Length && i <= poslednjiIndex; i++)
			{
				prikazaniTekst += ceoTekst[i];
			}
		}
		textLevelCompletedBrojNadjenihSrcaBroj.text = prikazaniTekst;
		return zavrseno;
	}

	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0f;
	}

	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(string[] stringovi)
	{
		bool zavrseno = false;
		// Same reveal as the other text method, reading stringovi[4], so the array needs at least
		// five entries.
		string ceoTekst = stringovi[4];
		string prikazaniTekst = string.Empty;
		timeOfAnimationPrikazBrojaNadjenihSidraTextToZero += Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSidraTextToZero > 1f)
		{
			prikazaniTekst = ceoTekst;
			zavrseno = true;
		}
		else
		{
			int poslednjiIndex = (int)(timeOfAnimationPrikazBrojaNadjenihSidraTextToZero / 1f * ceoTekst.Length);
			for (int i = 0; i < ceoTekst.Length && i <= poslednjiIndex; i++)
			{
				prikazaniTekst += ceoTekst[i];
			}
		}
		textLevelCompletedBrojNadjenihSidraText.text = prikazaniTekst;
		return zavrseno;
	}

	public void SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero()
	{
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0f;
	}

	public bool LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj()
	{
		bool zavrseno = false;
		int brojNadjenih = 0;
		for (int i = 0; i < 3; i++)
		{
			if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
			{
				brojNadjenih++;
			}
		}
		string ceoTekst = System.Convert.ToString(brojNadjenih) + stringZaLokalizacijuOff + System.Convert.ToString(3);
		string prikazaniTekst = string.Empty;
		timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero += Time.deltaTime;
		if (timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero > 0.5f)
		{
			prikazaniTekst = ceoTekst;
			zavrseno = true;
		}
		else
		{
			int poslednjiIndex = (int)(timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero / 0.5f * ceoTekst.Length);
			for (int i = 0; i < ceoTekst.Length && i <= poslednjiIndex; i++)
			{
				prikazaniTekst += ceoTekst[i];
			}
		}
		textLevelCompletedBrojNadjenihSidraBroj.text = prikazaniTekst;
		return zavrseno;
	}

	/// <summary>
	/// Must run before the scale animation: it activates the first star always and the other two
	/// only when all three of their items were found, then sets all three to zero scale.
	/// </summary>
	public void LevelFinishedAktivirajZvezdiceKojeSeVide()
	{
		int brojSrca = 0;
		for (int i = 0; i < 3; i++)
		{
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
			{
				brojSrca++;
			}
		}
		int brojSidara = 0;
		for (int i = 0; i < 3; i++)
		{
			if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
			{
				brojSidara++;
			}
		}
		levelFinishedZvezdicaPredmeti.SetActive(true);
		if (brojSrca == 3)
		{
			levelFinishedZvezdicaSrce.SetActive(true);
		}
		if (brojSidara == 3)
		{
			levelFinishedZvezdicaSidro.SetActive(true);
		}
		// Scale is zeroed even on stars that stay inactive, so each starts invisible if shown
		// later.
		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(0f, 0f, 1f);
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3(0f, 0f, 1f);
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3(0f, 0f, 1f);
	}

	public void SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero()
	{
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0f;
	}

	/// <summary>
	/// Grows the three stars from zero to full size over 0.5 s; at 0.25 s the scale is 0.5.
	/// </summary>
	public bool LevelFinishedAnimirajPrikazOsvojenihZvezdica()
	{
		bool zavrseno = false;
		float razmera;
		timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero += Time.deltaTime;
		if (timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero > 0.5f)
		{
			// The timer is clamped, so further calls keep returning true at full scale.
			timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.5f;
			zavrseno = true;
			razmera = 1f;
		}
		else
		{
			razmera = timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero / 0.5f;
		}
		levelFinishedZvezdicaPredmeti.transform.localScale = new Vector3(razmera, razmera, 1f);
		levelFinishedZvezdicaSrce.transform.localScale = new Vector3(razmera, razmera, 1f);
		levelFinishedZvezdicaSidro.transform.localScale = new Vector3(razmera, razmera, 1f);
		return zavrseno;
	}

	/// <summary>
	/// Shows the hover sprite (pattern index 1) when the object under the pointer is the OK button
	/// and reports whether it was.
	/// </summary>
	public bool MouseOverLevelFinishedDobijenaSlika(GameObject xxx)
	{
		bool preko = false;
		if (levelFinishedDobijenaSlikaOK == xxx)
		{
			levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[1].GetComponent<SpriteRenderer>().sprite;
			preko = true;
		}
		return preko;
	}

	public void MouseNotOverLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaOK.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 when the given object is the OK button, 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeLevelFinishedDobijenaSlika(GameObject xxx)
	{
		int dugme = 0;
		if (levelFinishedDobijenaSlikaOK == xxx)
		{
			dugme = 1;
		}
		return dugme;
	}

	public void SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero()
	{
		timeOfAnimationLevelFinishedDobijenaSlika = 0f;
	}

	/// <summary>
	/// Brightens and fades in the picture panel over 0.3 s; at 0.15 s colour and alpha are 0.5 and
	/// the message text brightness is 0.25, since text is kept at half brightness.
	/// </summary>
	public bool FadeInLevelFinishedDobijenaSlika()
	{
		bool zavrseno = false;
		timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;
		float svetlina = timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;
		if (svetlina > 1f)
		{
			svetlina = 1f;
		}
		float alpha = svetlina;
		float svetlinaTeksta = 0.5f * svetlina;
		if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
		{
			zavrseno = true;
		}
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(svetlina, svetlina, svetlina, alpha);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(svetlina, svetlina, svetlina, alpha);
		levelFinishedIspisTextaYouGotAPicture.color = new Color(svetlinaTeksta, svetlinaTeksta, svetlinaTeksta, alpha);
		return zavrseno;
	}

	/// <summary>
	/// Mirror of the fade-in, sharing the same timer, so it must be reset to zero between the two
	/// or the fade-out starts already finished.
	/// </summary>
	public bool FadeOutLevelFinishedDobijenaSlika()
	{
		bool zavrseno = false;
		timeOfAnimationLevelFinishedDobijenaSlika += Time.deltaTime;
		float svetlina = 1f - timeOfAnimationLevelFinishedDobijenaSlika / 0.3f;
		if (svetlina < 0f)
		{
			svetlina = 0f;
		}
		float alpha = svetlina;
		float svetlinaTeksta = 0.5f * svetlina;
		if (timeOfAnimationLevelFinishedDobijenaSlika > 0.3f)
		{
			zavrseno = true;
		}
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(svetlina, svetlina, svetlina, alpha);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(svetlina, svetlina, svetlina, alpha);
		levelFinishedIspisTextaYouGotAPicture.color = new Color(svetlinaTeksta, svetlinaTeksta, svetlinaTeksta, alpha);
		return zavrseno;
	}

	public void AktivirajLevelFinishedDobijenaSlika()
	{
		levelFinishedIspisTextaYouGotAPicture.text = stringZaIspisYouGotAPicture;
		// The level counter is treated as one-based, so it must be at least 1 and no larger than
		// the background pattern array length.
		levelFinishedDobijenaSlikaPozadina.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedDobijenaSlikaPozadina[tekucePojavljivanjeNivoa - 1].GetComponent<SpriteRenderer>().sprite;
		levelFinishedDobijenaSlikaPozadina.SetActive(true);
		levelFinishedDobijenaSlikaOK.SetActive(true);
		levelFinishedSlikaZaPrikazSlike.SetActive(true);
	}

	public void DeaktivirajLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaPozadina.SetActive(false);
		levelFinishedDobijenaSlikaOK.SetActive(false);
		levelFinishedSlikaZaPrikazSlike.SetActive(false);
	}

	/// <summary>
	/// Sets the panel and its text fully black and transparent, for example so a following fade-in
	/// starts from an invisible state.
	/// </summary>
	public void ZatamniLevelFinishedDobijenaSlika()
	{
		levelFinishedDobijenaSlikaPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		levelFinishedDobijenaSlikaOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		levelFinishedIspisTextaYouGotAPicture.color = new Color(0f, 0f, 0f, 0f);
	}

	/// <summary>
	/// Both the main and the hidden-location OK buttons count as hovered, and both get the hover
	/// sprite so they stay identical.
	/// </summary>
	public bool MouseOverWatchOut(GameObject xxx)
	{
		bool preko = false;
		if (watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
		{
			watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[1].GetComponent<SpriteRenderer>().sprite;
			preko = true;
		}
		return preko;
	}

	public void MouseNotOverWatchOut()
	{
		watchOutOK.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
		watchOutOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraWatchOutOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	public int PritisnutoDugmeWatchOut(GameObject xxx)
	{
		int dugme = 0;
		if (watchOutOK == xxx || watchOutOKSkrivenaLokacija == xxx)
		{
			dugme = 1;
		}
		return dugme;
	}

	public void SetTimeOfAnimationWatchOutToZero()
	{
		timeOfAnimationWatchOut = 0f;
	}

	public void SetTimeOfAnimationStrelicaToZero()
	{
		timeOfAnimationStrelica = 0f;
	}

	/// <summary>
	/// Fades the warning panel in over 0.25 s while a separate timer keeps advancing the arrow bob;
	/// both timers have their own reset methods.
	/// </summary>
	public bool LevelFadeInWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool zavrseno = false;
		timeOfAnimationWatchOut += Time.deltaTime;
		timeOfAnimationStrelica += Time.deltaTime;
		float svetlina = timeOfAnimationWatchOut / 0.25f;
		if (svetlina > 1f)
		{
			svetlina = 1f;
		}
		float alpha = svetlina;
		if (timeOfAnimationWatchOut > 0.25f)
		{
			zavrseno = true;
		}
		PostaviIzgledWatchOut(svetlina, alpha, zavrsniColorNaslov, zavrsniKolorText);
		return zavrseno;
	}

	/// <summary>
	/// Fade-out shares timeOfAnimationWatchOut with the fade-in, so it must be reset before fading
	/// out.
	/// </summary>
	public bool LevelFadeOutWatchOut(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool zavrseno = false;
		timeOfAnimationWatchOut += Time.deltaTime;
		timeOfAnimationStrelica += Time.deltaTime;
		float svetlina = 1f - timeOfAnimationWatchOut / 0.25f;
		if (svetlina < 0f)
		{
			svetlina = 0f;
		}
		float alpha = svetlina;
		if (timeOfAnimationWatchOut > 0.25f)
		{
			zavrseno = true;
		}
		PostaviIzgledWatchOut(svetlina, alpha, zavrsniColorNaslov, zavrsniKolorText);
		return zavrseno;
	}

	/// <summary>
	/// Applies one brightness and alpha to every warning element and its copy at the hidden
	/// location, keeping both panels in step.
	/// </summary>
	private void PostaviIzgledWatchOut(float svetlina, float alpha, Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		Color boja = new Color(svetlina, svetlina, svetlina, alpha);
		watchOutPozadina.GetComponent<Renderer>().material.color = boja;
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = boja;
		watchOutOK.GetComponent<Renderer>().material.color = boja;
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = boja;
		watchOutStrelica.GetComponent<Renderer>().material.color = boja;
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = boja;

		// bobbing arrow
		trenutnaPozicijaXWatchOutStrelica = 697f;
		// The arrow bobs 20 units up and down around y 420, with a period of about 0.63 s (2π/10).
		trenutnaPozicijaYWatchOutStrelica = 420f + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
		// The copy at the hidden location uses the same bob, shifted by the hidden camera X and
		// the hidden background's final Y.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);

		// The title target colour is scaled by brightness in RGB and by alpha in A, so at zero
		// brightness it is black and transparent.
		Color bojaNaslova = new Color(zavrsniColorNaslov.r * svetlina, zavrsniColorNaslov.g * svetlina, zavrsniColorNaslov.b * svetlina, zavrsniColorNaslov.a * alpha);
		textUMeniju[0].color = bojaNaslova;
		textUMenijuSkrivenaLokacija[0].color = bojaNaslova;

		Color bojaTeksta = new Color(zavrsniKolorText.r * svetlina, zavrsniKolorText.g * svetlina, zavrsniKolorText.b * svetlina, zavrsniKolorText.a * alpha);
		// Index 0 is the title; entries 1 through 9 take the body colour, so both text arrays need
		// at least ten elements.
		for (int i = 1; i < 10; i++)
		{
			textUMeniju[i].color = bojaTeksta;
			textUMenijuSkrivenaLokacija[i].color = bojaTeksta;
		}
	}
}
