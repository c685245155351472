/*
 * Picks and displays the items a player must find in Level07, and resets the scene for a new
 * round. LevelOdaberiKojiPredmetiSeTraze does one of three things: it restores a saved selection,
 * draws a random one of twelve items from 0..29 and three from 30..39, or, in cheat mode, takes a
 * fixed block of fifteen. It then labels six on-screen slots and resets time, score and object
 * transforms. LevelOdaberiKojiPredmetiSeTrazeRightMouseButton always uses the fixed cheat block,
 * and it also hides score popups, resets counters and lights cheat circles for the listed, unfound
 * items. All three methods share nizKojiPamtiIndexe, nizIndexaDaLiSeTraziDatiPredmet and the
 * currentPlayer flag arrays, which the last method reads to hide the port to the hidden
 * background.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour
{
	/// <summary>
	/// Fills the sought-item list and the six labels for the active player. The relaxed/timed mode
	/// is read first because the time text at the end depends on currentPlayerTimedRelaxedMode.
	/// nizKojiPamtiIndexe holds the fifteen chosen item indices in display order, and only its
	/// first six are shown; nizIndexaDaLiSeTraziDatiPredmet ends up as a copy of it.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch)
	{
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
		if (uzetiSnimljenePodatke)
		{
			// The saved progress supplies nizKojiPamtiIndexe and the per-slot flags. Slots whose
			// flag is not 1 are not relabelled, and their backgrounds are hidden further down.
			UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
			for (int i = 0; i < 6; i++)
			{
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
				{
					ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
					ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0f);
					ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1f, 1f);
				}
			}
			// Keeps nizIndexaDaLiSeTraziDatiPredmet equal to the restored order.
			for (int j = 0; j < 15; j++)
			{
				nizIndexaDaLiSeTraziDatiPredmet[j] = nizKojiPamtiIndexe[j];
			}
		}
		else
		{
			// A fresh round: anchors and hearts count as unfound, and all six label slots are in
			// use.
			currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
			for (int k = 0; k < 6; k++)
			{
				currentPlayerTableKojePostojeZaIspisPredmeta[k] = 1;
			}
			if (!cheatOn)
			{
				currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
				// Draws fifteen distinct indices from 0..39; Random.Range with int arguments
				// excludes 40. Items below 30 are capped at twelve and items from 30 up at three.
				// Since 12 + 3 = 15, the loop only ends with exactly twelve and three.
				int brojPredmetaKojiSuOdabrani = 0;
				for (int m = 0; m < 15; m++)
				{
					// -100 matches no drawn index, so unfilled slots never trigger the duplicate
					// check.
					nizKojiPamtiIndexe[m] = -100;
				}
				while (brojPredmetaKojiSuOdabrani < 15)
				{
					int randomIndexPredmeta = UnityEngine.Random.Range(0, 40);
					bool randomIndexNePostojiPrethodno = true;
					for (int n = 0; n < 15; n++)
					{
						if (nizKojiPamtiIndexe[n] == randomIndexPredmeta)
						{
							randomIndexNePostojiPrethodno = false;
						}
					}
					// A duplicate draw is discarded without advancing brojPredmetaKojiSuOdabrani, and
					// another number is drawn.
					if (!randomIndexNePostojiPrethodno)
					{
						continue;
					}
					// A draw that would exceed its group's cap is dropped just like a duplicate.
					// Once one group is full, the loop may need many draws before one from the
					// other group arrives.
					if (randomIndexPredmeta < 30)
					{
						int brojPredmetaKojiSuOdabraniOriginalnogTipa = 0;
						for (int i = 0; i < brojPredmetaKojiSuOdabrani; i++)
						{
							if (nizKojiPamtiIndexe[i] < 30)
							{
								brojPredmetaKojiSuOdabraniOriginalnogTipa++;
							}
						}
						if (brojPredmetaKojiSuOdabraniOriginalnogTipa < 12)
						{
							nizKojiPamtiIndexe[brojPredmetaKojiSuOdabrani] = randomIndexPredmeta;
							brojPredmetaKojiSuOdabrani++;
						}
						continue;
					}
					int brojPredmetaKojiSuOdabraniSkrivenoLociranjeTipa = 0;
					for (int i = 0; i < brojPredmetaKojiSuOdabrani; i++)
					{
						if (nizKojiPamtiIndexe[i] >= 30)
						{
							brojPredmetaKojiSuOdabraniSkrivenoLociranjeTipa++;
						}
					}
					if (brojPredmetaKojiSuOdabraniSkrivenoLociranjeTipa < 3)
					{
						nizKojiPamtiIndexe[brojPredmetaKojiSuOdabrani] = randomIndexPredmeta;
						brojPredmetaKojiSuOdabrani++;
					}
				}
				// Rebuilds the 40-entry sought and found flags so that only the fifteen chosen
				// indices are marked sought.
				for (int i = 0; i < 40; i++)
				{
					currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
				}
				for (int i = 0; i < 15; i++)
				{
					for (int j = 0; j < 40; j++)
					{
						if (j == nizKojiPamtiIndexe[i])
						{
							currentPlayerDaLiSeTraziDatiPredmet[j] = 1;
						}
					}
				}
				// Moves every item from 30 up into the first six positions, so all three of them
				// appear on the labels. Each one found at positions 6..14 is swapped with a random
				// slot 0..5 that holds an item below 30. The inner loop always finds such a slot:
				// there are only three items from 30 up, so at least three of the first six are
				// below 30. Example: 31 at position 8 and 5 in slot 2 become 31 in slot 2 and 5 at
				// position 8.
				for (int i = 6; i < 15; i++)
				{
					if (nizKojiPamtiIndexe[i] < 30)
					{
						continue;
					}
					bool booleanDaLiSmoZameniliSlucajnimBrojem = false;
					while (!booleanDaLiSmoZameniliSlucajnimBrojem)
					{
						int randomNumberTest = UnityEngine.Random.Range(0, 6);
						if (nizKojiPamtiIndexe[randomNumberTest] < 30)
						{
							booleanDaLiSmoZameniliSlucajnimBrojem = true;
							int memorijaZaBrojTest = nizKojiPamtiIndexe[randomNumberTest];
							nizKojiPamtiIndexe[randomNumberTest] = nizKojiPamtiIndexe[i];
							nizKojiPamtiIndexe[i] = memorijaZaBrojTest;
						}
					}
				}
				// Labels come from the first six indices. The horizontal scale is looked up by
				// item index, not by slot.
				for (int i = 0; i < 6; i++)
				{
					ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
					ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0f);
					ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1f, 1f);
				}
				for (int i = 0; i < 15; i++)
				{
					nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
				}
			}
			else
			{
				currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
				for (int i = 0; i < 40; i++)
				{
					currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
				}
				int indexPredmeta;
				// cheatOnSwitch 0 marks items 0..14 and 1 marks 15..29. A value of 2 or more marks
				// 25..39, which covers all ten items from 30 up.
				if (cheatOnSwitch < 2)
				{
					for (indexPredmeta = cheatOnSwitch * 15; indexPredmeta < (cheatOnSwitch + 1) * 15; indexPredmeta++)
					{
						currentPlayerDaLiSeTraziDatiPredmet[indexPredmeta] = 1;
					}
				}
				else
				{
					for (indexPredmeta = 25; indexPredmeta < 40; indexPredmeta++)
					{
						currentPlayerDaLiSeTraziDatiPredmet[indexPredmeta] = 1;
					}
				}
				// Packs the marked indices in ascending order into both index arrays, giving
				// fifteen entries for each of the switch cases above.
				int brojPreostalogPredmeta = 0;
				for (int i = 0; i < 40; i++)
				{
					if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
					{
						nizIndexaDaLiSeTraziDatiPredmet[brojPreostalogPredmeta] = i;
						nizKojiPamtiIndexe[brojPreostalogPredmeta] = i;
						brojPreostalogPredmeta++;
					}
				}
				brojPreostalogPredmeta = 0;
				for (int i = 0; i < 40; i++)
				{
					// The brojPreostalogPredmeta < 6 limit stops the labelling at the six visible slots.
					if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && brojPreostalogPredmeta < 6)
					{
						ispisPredmeta[brojPreostalogPredmeta].text = imenaSvihPredmeta[i];
						ispisPredmeta[brojPreostalogPredmeta].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojPreostalogPredmeta], TEXT_PREDMETA_KOORDINATA_Y[brojPreostalogPredmeta], 0f);
						ispisPredmeta[brojPreostalogPredmeta].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojPreostalogPredmeta]], 1f, 1f);
						brojPreostalogPredmeta++;
					}
				}
			}
		}
		// Slot backgrounds sit at the same coordinates as the labels and appear only for slots
		// whose flag is 1. After a fresh pick, all six show.
		for (int i = 0; i < 6; i++)
		{
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0f);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1f, 1f, 1f);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
			{
				podlogaZaPrikazPredmeta[i].SetActive(true);
			}
			else
			{
				podlogaZaPrikazPredmeta[i].SetActive(false);
			}
		}
		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		int minuti;
		int sekunde;
		int sekundeJedinice;
		int sekundeDesetice;
		int minutiJedinice;
		int minutiDesetice;
		// Relaxed mode, value 1, shows a word instead of a clock.
		if (currentPlayerTimedRelaxedMode == 1)
		{
			textTime.text = stringRELAXED;
		}
		else
		{
			// Splits the remaining seconds into mm:ss digits, e.g. 125 -> minutes 2 and seconds 5
			// -> "02:05". From 100 minutes up, minutiDesetice has two digits and the minutes print
			// three characters.
			minuti = currentPlayerPreostaloVreme / 60;
			sekunde = currentPlayerPreostaloVreme % 60;
			sekundeJedinice = sekunde % 10;
			sekundeDesetice = sekunde / 10;
			minutiJedinice = minuti % 10;
			minutiDesetice = minuti / 10;
			textTime.text = stringTimeDveTacke + Convert.ToString(minutiDesetice) + Convert.ToString(minutiJedinice) + ":" + Convert.ToString(sekundeDesetice) + Convert.ToString(sekundeJedinice);
		}
		textScore.text = Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		// Returns all 40 items, their whole variants, the hearts and the anchors to the current
		// zoom with no rotation. Visibility is left unchanged here.
		for (int i = 0; i < 40; i++)
		{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			predmeti[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++)
		{
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			srce[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			srceCelo[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++)
		{
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			sidro[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			sidroCelo[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		}
	}

	/// <summary>
	/// Restarts the level for the active player with the fixed cheat selection chosen by
	/// cheatOnSwitch, and resets all per-round visuals. When daLiSmoUOsnovnojSlici is true, items
	/// 30..39 and their circles stay hidden.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici)
	{
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
		for (int i = 0; i < 6; i++)
		{
			currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
		}
		for (int j = 0; j < 3; j++)
		{
			prikazSidraZaBrodove[j].SetActive(false);
		}
		// Clears the per-level counters and writes the counter texts as zero out of 3, 15 and 3,
		// joined by the localized separator string.
		otpoceloAnimiranjeBroda = false;
		brojNadjenihPredmetaUOvomLevelu = 0;
		brojNadjenihSidraUOvomLevelu = 0;
		brojNadjenihSrcaUOvomLevelu = 0;
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);
		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		textScore.fontSize = 40;
		textTime.fontSize = 40;
		// Hides every score popup and star effect and resets its scale. Hidden-location variants
		// use vrednostZumiranjaSkrivenaLokacija instead of vrednostZumiranja. Between them, the
		// two star loops cover indices 0..3999.
		for (int k = 0; k < 40; k++)
		{
			prikazPoena[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazPoena[k].SetActive(false);
			prikazPoenaSkrivenaLokacija[k].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			prikazPoenaSkrivenaLokacija[k].SetActive(false);
		}
		for (int l = 0; l < 3000; l++)
		{
			prikazZvezdicaPoen[l].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoen[l].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[l].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			prikazZvezdicaPoenSkrivenaLokacija[l].SetActive(false);
		}
		for (int m = 3000; m < 4000; m++)
		{
			prikazZvezdicaPoen[m].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoen[m].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[m].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			prikazZvezdicaPoenSkrivenaLokacija[m].SetActive(false);
		}
		for (int n = 0; n < 3; n++)
		{
			prikazPoenaSrce[n].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazPoenaSrce[n].SetActive(false);
		}
		for (int i = 0; i < 3; i++)
		{
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazPoenaSidro[i].SetActive(false);
		}
		for (int i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoenSrce[i].SetActive(false);
		}
		for (int i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoenSidro[i].SetActive(false);
		}
		currentPlayerBrojPoena = 0;
		currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
		for (int i = 0; i < 40; i++)
		{
			currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
			currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
		}
		int indexPredmeta;
		if (cheatOnSwitch < 2)
		{
			for (indexPredmeta = cheatOnSwitch * 15; indexPredmeta < (cheatOnSwitch + 1) * 15; indexPredmeta++)
			{
				currentPlayerDaLiSeTraziDatiPredmet[indexPredmeta] = 1;
			}
		}
		else
		{
			for (indexPredmeta = 25; indexPredmeta < 40; indexPredmeta++)
			{
				currentPlayerDaLiSeTraziDatiPredmet[indexPredmeta] = 1;
			}
		}
		currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
		currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
		currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
		// Packs the indices as in the cheat branch above: ascending order, and only the first six
		// get labels, here also reset to opaque white.
		int brojPredmetaKojiSeTrazi = 0;
		for (int i = 0; i < 40; i++)
		{
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
			{
				nizIndexaDaLiSeTraziDatiPredmet[brojPredmetaKojiSeTrazi] = i;
				nizKojiPamtiIndexe[brojPredmetaKojiSeTrazi] = i;
				brojPredmetaKojiSeTrazi++;
			}
		}
		brojPredmetaKojiSeTrazi = 0;
		for (int i = 0; i < 40; i++)
		{
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && brojPredmetaKojiSeTrazi < 6)
			{
				ispisPredmeta[brojPredmetaKojiSeTrazi].text = imenaSvihPredmeta[i];
				ispisPredmeta[brojPredmetaKojiSeTrazi].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojPredmetaKojiSeTrazi], TEXT_PREDMETA_KOORDINATA_Y[brojPredmetaKojiSeTrazi], 0f);
				ispisPredmeta[brojPredmetaKojiSeTrazi].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojPredmetaKojiSeTrazi]], 1f, 1f);
				ispisPredmeta[brojPredmetaKojiSeTrazi].color = new Color(1f, 1f, 1f, 1f);
				brojPredmetaKojiSeTrazi++;
			}
		}
		int minuti;
		int sekunde;
		int sekundeJedinice;
		int sekundeDesetice;
		int minutiJedinice;
		int minutiDesetice;
		if (currentPlayerTimedRelaxedMode == 1)
		{
			textTime.text = stringRELAXED;
		}
		else
		{
			minuti = currentPlayerPreostaloVreme / 60;
			sekunde = currentPlayerPreostaloVreme % 60;
			sekundeJedinice = sekunde % 10;
			sekundeDesetice = sekunde / 10;
			minutiJedinice = minuti % 10;
			minutiDesetice = minuti / 10;
			textTime.text = stringTimeDveTacke + Convert.ToString(minutiDesetice) + Convert.ToString(minutiJedinice) + ":" + Convert.ToString(sekundeDesetice) + Convert.ToString(sekundeJedinice);
		}
		textScore.text = Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		// The found flags were just cleared, so every item 0..29 is shown in its unfound form and
		// its whole variant is hidden.
		for (int i = 0; i < 30; i++)
		{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			predmeti[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			else
			{
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
		}
		// Items 30..39 are shown only outside the base picture.
		for (int i = 30; i < 40; i++)
		{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			predmeti[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			if (!daLiSmoUOsnovnojSlici)
			{
				if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
				{
					predmeti[i].SetActive(true);
					predmetiCeli[i].SetActive(false);
				}
				else
				{
					predmeti[i].SetActive(false);
					predmetiCeli[i].SetActive(false);
				}
			}
			else
			{
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
		}
		// A cheat circle marks an item only while it is sought, unfound and among the six listed
		// indices. Example: with cheatOnSwitch 1, items 15..20 get circles and 21..29 do not.
		for (int i = 0; i < 30; i++)
		{
			krugZaVaranje[i].SetActive(false);
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				for (int j = 0; j < 6; j++)
				{
					if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
					{
						krugZaVaranje[i].SetActive(true);
					}
				}
			}
		}
		// The same rule applies to 30..39, except that every circle stays off in the base picture.
		// With cheatOnSwitch 2 the six listed items are 25..30, so only item 30 can get a circle
		// here.
		for (int i = 30; i < 40; i++)
		{
			krugZaVaranje[i].SetActive(false);
			if (daLiSmoUOsnovnojSlici || currentPlayerDaLiSeTraziDatiPredmet[i] != 1 || currentPlayerDaLiJeNadjenDatiPredmet[i] != 0)
			{
				continue;
			}
			for (int j = 0; j < 6; j++)
			{
				if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
				{
					krugZaVaranje[i].SetActive(true);
				}
			}
		}
		for (int i = 0; i < 6; i++)
		{
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0f);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1f, 1f, 1f);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
			if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
			{
				podlogaZaPrikazPredmeta[i].SetActive(true);
			}
			else
			{
				podlogaZaPrikazPredmeta[i].SetActive(false);
			}
		}
		// Hearts are shown in their unfound form. Their found flags were zeroed above, so each
		// heart circle turns on.
		for (int i = 0; i < 3; i++)
		{
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			srce[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			srce[i].SetActive(true);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			srceCelo[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			srceCelo[i].SetActive(false);
			krugZaVaranjeSrce[i].SetActive(false);
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
			{
				krugZaVaranjeSrce[i].SetActive(true);
			}
		}
		// Anchors are shown in their unfound form, with the whole variant hidden.
		for (int i = 0; i < 3; i++)
		{
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			sidro[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			sidro[i].SetActive(true);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			sidroCelo[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			sidroCelo[i].SetActive(false);
			krugZaVaranjeSidro[i].SetActive(false);
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
			{
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}
		// The port to the hidden background and its circle appear only for switch values 2 and up,
		// the only case whose selection reaches items 30..39.
		if (cheatOnSwitch >= 2)
		{
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);
			portDoSkrivenePozadine.SetActive(true);
		}
		else
		{
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);
			portDoSkrivenePozadine.SetActive(false);
		}
		// tekucePojavljivanjeNivoa is 1-based: for example, appearance 2 hides animals 3..5 and
		// ship 1.
		for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
		{
			zivotinje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			zivotinje[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			zivotinje[i].SetActive(false);
		}
		brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		brodovi[tekucePojavljivanjeNivoa - 1].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
	}

	/// <summary>
	/// Hides the port to the hidden background once no sought item in 30..39 is still unfound. It
	/// reads only the flags, so the result reflects whatever finds are recorded when it is called.
	/// </summary>
	public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn)
	{
		bool imaLiJosUSkrivenojPozadiniPredmeta = false;
		// imaLiJosUSkrivenojPozadiniPredmeta stays true while any sought item in 30..39 is still
		// unfound. Items that are not sought are never counted.
		for (int i = 30; i < 40; i++)
		{
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				imaLiJosUSkrivenojPozadiniPredmeta = true;
			}
		}
		// In cheat mode the port's circle is hidden as well. Otherwise only the port is hidden,
		// and the circle keeps its current state.
		if (cheatOn)
		{
			if (!imaLiJosUSkrivenojPozadiniPredmeta)
			{
				krugZaVaranjePortaSkrivenePozadine.SetActive(false);
				portDoSkrivenePozadine.SetActive(false);
			}
		}
		else if (!imaLiJosUSkrivenojPozadiniPredmeta)
		{
			portDoSkrivenePozadine.SetActive(false);
		}
	}
}
