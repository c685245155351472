using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour
{
	/// <summary>
	/// Chooses the 15 items to find and fills the six visible list slots from saved progress, a
	/// random draw or a practice switch. It then resets the list frames, timer text, score and
	/// pickup transforms.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch)
	{
		// A true cheatOn selects the fixed practice set chosen by cheatOnSwitch instead of a
		// random draw.
		bool flag = cheatOn;
		int num = cheatOnSwitch;
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
		if (uzetiSnimljenePodatke)
		{
			// Saved progress supplies nizKojiPamtiIndexe and the slot flags, so only slots still
			// flagged 1 are relabelled here.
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
			// All 15 saved indices are copied, including those not yet shown, so later refills of
			// the six slots can draw from them.
			for (int j = 0; j < 15; j++)
			{
				nizIndexaDaLiSeTraziDatiPredmet[j] = nizKojiPamtiIndexe[j];
			}
		}
		else
		{
			// Heart and anchor progress is cleared only on a fresh start; the saved-progress path
			// keeps what was loaded.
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
			if (!flag)
			{
				currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
				int l = 0;
				for (int m = 0; m < 15; m++)
				{
					// -100 marks an empty slot and can never equal a drawn index in 0..39, so the
					// duplicate check below ignores unfilled slots.
					nizKojiPamtiIndexe[m] = -100;
				}
				// Draws 15 distinct indices: at most 12 below 30 and at most 3 from 30..39. Since
				// 12 + 3 = 15, the loop ends with exactly 12 and 3. There are 30 and 10
				// candidates, so the quotas can always be met and the loop terminates.
				while (l < 15)
				{
					int num2 = UnityEngine.Random.Range(0, 40);
					bool flag2 = true;
					for (int n = 0; n < 15; n++)
					{
						if (nizKojiPamtiIndexe[n] == num2)
						{
							flag2 = false;
						}
					}
					// A duplicate draw is discarded without advancing l, and another number is
					// drawn.
					if (!flag2)
					{
						continue;
					}
					if (num2 < 30)
					{
						int num3 = 0;
						for (int num4 = 0; num4 < l; num4++)
						{
							if (nizKojiPamtiIndexe[num4] < 30)
							{
								num3++;
							}
						}
						if (num3 < 12)
						{
							nizKojiPamtiIndexe[l] = num2;
							l++;
						}
						// A draw whose group quota is already full is also discarded and redrawn.
						continue;
					}
					int num5 = 0;
					for (int num6 = 0; num6 < l; num6++)
					{
						if (nizKojiPamtiIndexe[num6] >= 30)
						{
							num5++;
						}
					}
					if (num5 < 3)
					{
						nizKojiPamtiIndexe[l] = num2;
						l++;
					}
				}
				for (int num7 = 0; num7 < 40; num7++)
				{
					currentPlayerDaLiSeTraziDatiPredmet[num7] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[num7] = 0;
				}
				// Marks each chosen index as sought. Every other entry stays 0 from the clear just
				// above.
				for (int num8 = 0; num8 < 15; num8++)
				{
					for (int num9 = 0; num9 < 40; num9++)
					{
						if (num9 == nizKojiPamtiIndexe[num8])
						{
							currentPlayerDaLiSeTraziDatiPredmet[num9] = 1;
						}
					}
				}
				// Moves every index from 30 and up that sits in slots 6..14 into the first six, so
				// all three items from that range appear in the visible list at once. The partner
				// is a random visible slot holding an index below 30.
				for (int num10 = 6; num10 < 15; num10++)
				{
					if (nizKojiPamtiIndexe[num10] < 30)
					{
						continue;
					}
					bool flag3 = false;
					// Terminates because there are only three indices of 30 or more, so at least
					// three of the first six slots always hold one below 30.
					while (!flag3)
					{
						int num11 = UnityEngine.Random.Range(0, 6);
						if (nizKojiPamtiIndexe[num11] < 30)
						{
							flag3 = true;
							int num12 = nizKojiPamtiIndexe[num11];
							nizKojiPamtiIndexe[num11] = nizKojiPamtiIndexe[num10];
							nizKojiPamtiIndexe[num10] = num12;
						}
					}
				}
				// Only the first six indices are shown; the remaining nine wait their turn in
				// nizKojiPamtiIndexe.
				for (int num13 = 0; num13 < 6; num13++)
				{
					ispisPredmeta[num13].text = imenaSvihPredmeta[nizKojiPamtiIndexe[num13]];
					ispisPredmeta[num13].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[num13], TEXT_PREDMETA_KOORDINATA_Y[num13], 0f);
					ispisPredmeta[num13].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[num13]], 1f, 1f);
				}
				for (int num14 = 0; num14 < 15; num14++)
				{
					nizIndexaDaLiSeTraziDatiPredmet[num14] = nizKojiPamtiIndexe[num14];
				}
			}
			else
			{
				currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
				for (int num15 = 0; num15 < 40; num15++)
				{
					currentPlayerDaLiSeTraziDatiPredmet[num15] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[num15] = 0;
				}
				int num16;
				// Practice sets: switch 0 gives 0..14, switch 1 gives 15..29, and any value of 2
				// or more gives 25..39. The last set covers all of 30..39 plus five lower items.
				// Each set has exactly 15 entries, which fills both 15-long index arrays.
				if (num < 2)
				{
					for (num16 = num * 15; num16 < (num + 1) * 15; num16++)
					{
						currentPlayerDaLiSeTraziDatiPredmet[num16] = 1;
					}
				}
				else
				{
					for (num16 = 25; num16 < 40; num16++)
					{
						currentPlayerDaLiSeTraziDatiPredmet[num16] = 1;
					}
				}
				// Packs the sought flags into ascending index lists, so the practice order is
				// always low to high.
				int num17 = 0;
				for (int num18 = 0; num18 < 40; num18++)
				{
					if (currentPlayerDaLiSeTraziDatiPredmet[num18] == 1)
					{
						nizIndexaDaLiSeTraziDatiPredmet[num17] = num18;
						nizKojiPamtiIndexe[num17] = num18;
						num17++;
					}
				}
				num17 = 0;
				for (int num19 = 0; num19 < 40; num19++)
				{
					// The num17 < 6 limit stops the labelling at the six visible slots.
					if (currentPlayerDaLiSeTraziDatiPredmet[num19] == 1 && num17 < 6)
					{
						ispisPredmeta[num17].text = imenaSvihPredmeta[num19];
						ispisPredmeta[num17].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[num17], TEXT_PREDMETA_KOORDINATA_Y[num17], 0f);
						ispisPredmeta[num17].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[num17]], 1f, 1f);
						num17++;
					}
				}
			}
		}
		for (int num20 = 0; num20 < 6; num20++)
		{
			podlogaZaPrikazPredmeta[num20].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[num20], TEXT_PREDMETA_KOORDINATA_Y[num20], 0f);
			podlogaZaPrikazPredmeta[num20].transform.localScale = new Vector3(1f, 1f, 1f);
			podlogaZaPrikazPredmeta[num20].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			// Slot frames follow the per-slot flag, so a slot already cleared from saved progress
			// stays hidden.
			if (currentPlayerTableKojePostojeZaIspisPredmeta[num20] == 1)
			{
				podlogaZaPrikazPredmeta[num20].SetActive(true);
			}
			else
			{
				podlogaZaPrikazPredmeta[num20].SetActive(false);
			}
		}
		ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		int num21;
		int num22;
		int num23;
		int num24;
		int num25;
		int num26;
		if (currentPlayerTimedRelaxedMode == 1)
		{
			textTime.text = stringRELAXED;
		}
		else
		{
			// Splits the remaining seconds into mm:ss digits, e.g. 125 -> minutes 2 and seconds 5
			// -> "02:05". From 100 minutes up, num26 has two digits and the minutes print three
			// characters.
			num21 = currentPlayerPreostaloVreme / 60;
			num22 = currentPlayerPreostaloVreme % 60;
			num23 = num22 % 10;
			num24 = num22 / 10;
			num25 = num21 % 10;
			num26 = num21 / 10;
			textTime.text = stringTimeDveTacke + Convert.ToString(num26) + Convert.ToString(num25) + ":" + Convert.ToString(num24) + Convert.ToString(num23);
		}
		textScore.text = Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		for (int num27 = 0; num27 < 40; num27++)
		{
			// Every item is reset to the current zoom and zero rotation whether it is sought or
			// not.
			predmeti[num27].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			predmeti[num27].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			predmetiCeli[num27].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli[num27].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		}
		for (int num28 = 0; num28 < 3; num28++)
		{
			srce[num28].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			srce[num28].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			srceCelo[num28].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			srceCelo[num28].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		}
		for (int num29 = 0; num29 < 3; num29++)
		{
			sidro[num29].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			sidro[num29].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			sidroCelo[num29].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			sidroCelo[num29].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		}
	}

	/// <summary>
	/// Restarts the level with the practice set picked by cheatOnSwitch. It also resets counters,
	/// point popups, hint circles, pickups, the hidden-area entrance and this appearance's animals
	/// and ship. daLiSmoUOsnovnojSlici being true keeps items 30..39 hidden.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici)
	{
		int num = cheatOnSwitch;
		bool flag = daLiSmoUOsnovnojSlici;
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
		for (int i = 0; i < 6; i++)
		{
			currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
		}
		for (int j = 0; j < 3; j++)
		{
			prikazSidraZaBrodove[j].SetActive(false);
		}
		otpoceloAnimiranjeBroda = false;
		brojNadjenihPredmetaUOvomLevelu = 0;
		brojNadjenihSidraUOvomLevelu = 0;
		brojNadjenihSrcaUOvomLevelu = 0;
		// The counters start at zero out of fixed totals: 3, 15 items and 3.
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);
		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		textScore.fontSize = 40;
		textTime.fontSize = 40;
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
		for (int num2 = 0; num2 < 3; num2++)
		{
			prikazPoenaSidro[num2].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazPoenaSidro[num2].SetActive(false);
		}
		for (int num3 = 0; num3 < 600; num3++)
		{
			prikazZvezdicaPoenSrce[num3].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoenSrce[num3].SetActive(false);
		}
		for (int num4 = 0; num4 < 600; num4++)
		{
			prikazZvezdicaPoenSidro[num4].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazZvezdicaPoenSidro[num4].SetActive(false);
		}
		currentPlayerBrojPoena = 0;
		currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
		for (int num5 = 0; num5 < 40; num5++)
		{
			currentPlayerDaLiSeTraziDatiPredmet[num5] = 0;
			currentPlayerDaLiJeNadjenDatiPredmet[num5] = 0;
		}
		int num6;
		// Uses the same switch-to-range mapping as the practice branch above, so both entry points
		// produce the same item set.
		if (num < 2)
		{
			for (num6 = num * 15; num6 < (num + 1) * 15; num6++)
			{
				currentPlayerDaLiSeTraziDatiPredmet[num6] = 1;
			}
		}
		else
		{
			for (num6 = 25; num6 < 40; num6++)
			{
				currentPlayerDaLiSeTraziDatiPredmet[num6] = 1;
			}
		}
		currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
		currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
		currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
		int num7 = 0;
		for (int num8 = 0; num8 < 40; num8++)
		{
			if (currentPlayerDaLiSeTraziDatiPredmet[num8] == 1)
			{
				nizIndexaDaLiSeTraziDatiPredmet[num7] = num8;
				nizKojiPamtiIndexe[num7] = num8;
				num7++;
			}
		}
		num7 = 0;
		for (int num9 = 0; num9 < 40; num9++)
		{
			if (currentPlayerDaLiSeTraziDatiPredmet[num9] == 1 && num7 < 6)
			{
				ispisPredmeta[num7].text = imenaSvihPredmeta[num9];
				ispisPredmeta[num7].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[num7], TEXT_PREDMETA_KOORDINATA_Y[num7], 0f);
				ispisPredmeta[num7].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[num7]], 1f, 1f);
				ispisPredmeta[num7].color = new Color(1f, 1f, 1f, 1f);
				num7++;
			}
		}
		int num10;
		int num11;
		int num12;
		int num13;
		int num14;
		int num15;
		if (currentPlayerTimedRelaxedMode == 1)
		{
			textTime.text = stringRELAXED;
		}
		else
		{
			num10 = currentPlayerPreostaloVreme / 60;
			num11 = currentPlayerPreostaloVreme % 60;
			num12 = num11 % 10;
			num13 = num11 / 10;
			num14 = num10 % 10;
			num15 = num10 / 10;
			textTime.text = stringTimeDveTacke + Convert.ToString(num15) + Convert.ToString(num14) + ":" + Convert.ToString(num13) + Convert.ToString(num12);
		}
		textScore.text = Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		// Items below 30 are shown whenever they are unfound. Items 30..39 are also gated by
		// daLiSmoUOsnovnojSlici.
		for (int num16 = 0; num16 < 30; num16++)
		{
			predmeti[num16].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			predmeti[num16].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			predmetiCeli[num16].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli[num16].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			if (currentPlayerDaLiJeNadjenDatiPredmet[num16] == 0)
			{
				predmeti[num16].SetActive(true);
				predmetiCeli[num16].SetActive(false);
			}
			else
			{
				predmeti[num16].SetActive(false);
				predmetiCeli[num16].SetActive(false);
			}
		}
		for (int num17 = 30; num17 < 40; num17++)
		{
			predmeti[num17].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			predmeti[num17].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			predmetiCeli[num17].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli[num17].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			if (!flag)
			{
				if (currentPlayerDaLiJeNadjenDatiPredmet[num17] == 0)
				{
					predmeti[num17].SetActive(true);
					predmetiCeli[num17].SetActive(false);
				}
				else
				{
					predmeti[num17].SetActive(false);
					predmetiCeli[num17].SetActive(false);
				}
			}
			else
			{
				predmeti[num17].SetActive(false);
				predmetiCeli[num17].SetActive(false);
			}
		}
		// A hint circle appears only for an item that is sought, unfound and currently listed in
		// one of the six visible slots.
		for (int num18 = 0; num18 < 30; num18++)
		{
			krugZaVaranje[num18].SetActive(false);
			if (currentPlayerDaLiSeTraziDatiPredmet[num18] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[num18] == 0)
			{
				for (int num19 = 0; num19 < 6; num19++)
				{
					if (nizIndexaDaLiSeTraziDatiPredmet[num19] == num18)
					{
						krugZaVaranje[num18].SetActive(true);
					}
				}
			}
		}
		for (int num20 = 30; num20 < 40; num20++)
		{
			krugZaVaranje[num20].SetActive(false);
			// While daLiSmoUOsnovnojSlici is true, no circle is lit for items 30..39.
			if (flag || currentPlayerDaLiSeTraziDatiPredmet[num20] != 1 || currentPlayerDaLiJeNadjenDatiPredmet[num20] != 0)
			{
				continue;
			}
			for (int num21 = 0; num21 < 6; num21++)
			{
				if (nizIndexaDaLiSeTraziDatiPredmet[num21] == num20)
				{
					krugZaVaranje[num20].SetActive(true);
				}
			}
		}
		for (int num22 = 0; num22 < 6; num22++)
		{
			podlogaZaPrikazPredmeta[num22].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[num22], TEXT_PREDMETA_KOORDINATA_Y[num22], 0f);
			podlogaZaPrikazPredmeta[num22].transform.localScale = new Vector3(1f, 1f, 1f);
			podlogaZaPrikazPredmeta[num22].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			podlogaZaPrikazPredmeta[num22].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
			if (currentPlayerTableKojePostojeZaIspisPredmeta[num22] == 1)
			{
				podlogaZaPrikazPredmeta[num22].SetActive(true);
			}
			else
			{
				podlogaZaPrikazPredmeta[num22].SetActive(false);
			}
		}
		for (int num23 = 0; num23 < 3; num23++)
		{
			srce[num23].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			srce[num23].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			srce[num23].SetActive(true);
			srceCelo[num23].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			srceCelo[num23].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			srceCelo[num23].SetActive(false);
			krugZaVaranjeSrce[num23].SetActive(false);
			if (currentPlayerDaLiJeNadjenoDatoSrce[num23] == 0)
			{
				krugZaVaranjeSrce[num23].SetActive(true);
			}
		}
		for (int num24 = 0; num24 < 3; num24++)
		{
			sidro[num24].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			sidro[num24].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			sidro[num24].SetActive(true);
			sidroCelo[num24].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			sidroCelo[num24].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			sidroCelo[num24].SetActive(false);
			krugZaVaranjeSidro[num24].SetActive(false);
			if (currentPlayerDaLiJeNadjenoDatoSrce[num24] == 0)
			{
				krugZaVaranjeSidro[num24].SetActive(true);
			}
		}
		// The entrance and its circle are shown only for switch values of 2 or more, the only sets
		// that include items 30..39.
		if (num >= 2)
		{
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);
			portDoSkrivenePozadine.SetActive(true);
		}
		else
		{
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);
			portDoSkrivenePozadine.SetActive(false);
		}
		// Each appearance owns three animals and one ship, and tekucePojavljivanjeNivoa counts
		// from 1. For example, appearance 2 resets animals 3..5 and ship 1.
		for (int num25 = 3 * (tekucePojavljivanjeNivoa - 1); num25 < 3 * tekucePojavljivanjeNivoa; num25++)
		{
			zivotinje[num25].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			zivotinje[num25].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
			zivotinje[num25].SetActive(false);
		}
		brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		brodovi[tekucePojavljivanjeNivoa - 1].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
	}

	/// <summary>
	/// Closes the hidden-area entrance once no sought item in 30..39 is left unfound. It also hides
	/// the entrance hint circle only when cheatOn is true.
	/// </summary>
	public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn)
	{
		bool flag = cheatOn;
		bool flag2 = false;
		// flag2 stays true while any sought item in 30..39 is still unfound. Items that are not
		// sought are never counted.
		for (int i = 30; i < 40; i++)
		{
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				flag2 = true;
			}
		}
		if (flag)
		{
			if (!flag2)
			{
				krugZaVaranjePortaSkrivenePozadine.SetActive(false);
				portDoSkrivenePozadine.SetActive(false);
			}
		}
		else if (!flag2)
		{
			portDoSkrivenePozadine.SetActive(false);
		}
	}
}
