/*
 * Picks and displays the items the player must find in this level, and resets the level's
 * on-screen state. The main method restores a saved selection, draws a random set of 12
 * main-picture and 3 hidden-picture items, or, with the cheat flag, takes a fixed block chosen by
 * cheatOnSwitch. Every path leaves the selection in nizKojiPamtiIndexe and
 * nizIndexaDaLiSeTraziDatiPredmet and in the per-item sought and found flags, then fills the six
 * list labels, the time and the score. The right-mouse variant always uses the fixed block, zeroes
 * the counters, hides every point and star effect, and sets which items and cheat circles show
 * depending on whether the main picture is active. The third method hides the hidden-background
 * port once every sought hidden-picture item is found.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour
{
	/// <summary>
	/// uzetiSnimljenePodatke restores the selection from the player's saved progress; otherwise
	/// cheatOn chooses between a random draw and the fixed block indexed by cheatOnSwitch. Only the
	/// first six selected items get a label, and the rest of the 15 wait in the index arrays.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch)
	{
		bool CHEAT_ON = cheatOn;
		int CHEAT_ON_SWITCH = cheatOnSwitch;
		// Called first for activePlayerIndex; the time text near the end branches on
		// currentPlayerTimedRelaxedMode.
		UzmiPodatkeOTimedRelaxedMode (activePlayerIndex);
		if (uzetiSnimljenePodatke == true)
		{
			// After loading, nizKojiPamtiIndexe and the slot table are used as they are. Labels
			// are rebuilt only for slots still marked 1, and slots marked 0 keep whatever label
			// state they had.
			UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
			for (int i = 0; i < 6; i++)
			{
				if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
				{
					ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
					ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
					ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1.0f, 1.0f);
				}
			}
			for (int i = 0; i < 15; i++)
			{
				// The second index array mirrors the first, so code reading either one sees the
				// same 15 items.
				nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
			}

		}
		else
		{
			// A fresh level clears the heart and anchor flags and enables all six list slots
			// before the selection is made.
			currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
			currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
			currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
			for (int i = 0; i < 6; i++)
			{
				currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
			}
			if (CHEAT_ON == false)
			{
				// Score restarts at 0 and time at the full timed-mode length; the float copy holds
				// the same value.
				currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
				int brojac = 0;
				// -100 lies outside the 0..UKUPAN_BROJ_PREDMETA-1 range that Random.Range(int,int)
				// returns, so unfilled slots never match a draw in the duplicate check.
				for (int i = 0; i < 15; i++)
				{
					nizKojiPamtiIndexe[i] = -100;
				}
				// This is rejection sampling. A draw is dropped if it was already chosen or if its
				// pool is full: 12 for indices below
				// UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI and 3 for the rest. Because
				// the caps add up to 15, the loop ends with exactly 12 main and 3 hidden items. It
				// can only end if each pool has at least that many items.
				while(brojac < 15)
				{
					int randomVrednost = UnityEngine.Random.Range(0,UKUPAN_BROJ_PREDMETA);
					bool uslov = true;
					for (int j = 0; j < 15; j++)
					{
						if (nizKojiPamtiIndexe[j] == randomVrednost)
						{
							uslov = false; 
						}
					}
					if (uslov == true)
					{
						if (randomVrednost < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
						{
							int brojPredmetaKojiSeNalaze = 0;
							// Only entries already accepted (j < brojac) are counted, so the
							// sentinels are ignored.
							for (int j = 0; j < brojac; j++)
							{
								if (nizKojiPamtiIndexe[j] < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
								{
									brojPredmetaKojiSeNalaze++;
								}
							}
							if (brojPredmetaKojiSeNalaze < 12)
							{
								nizKojiPamtiIndexe[brojac] = randomVrednost;
								brojac++;
							}
						}
						else
						{
							int brojPredmetaKojiSeNalaze = 0;
							for (int j = 0; j < brojac; j++)
							{
								if (nizKojiPamtiIndexe[j] >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
								{
									brojPredmetaKojiSeNalaze++;
								}
							}
							if (brojPredmetaKojiSeNalaze < 3)
							{
								nizKojiPamtiIndexe[brojac] = randomVrednost;
								brojac++;
							}
						}
					}
				}
				// The flags are rebuilt from scratch: every item is set to 0, then each of the 15
				// chosen indices is set to sought.
				for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
				{
					currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
				}
				for (int i = 0; i < 15; i++)
				{
					for (int j = 0; j < UKUPAN_BROJ_PREDMETA; j++)
					{
						if (j == nizKojiPamtiIndexe[i])
						{
							currentPlayerDaLiSeTraziDatiPredmet[j] = 1;
						}
					}
				}
				// Moves every hidden-picture item into slots 0..5, the ones shown on labels. Each
				// later slot holding such an item is swapped with a random slot 0..5 that holds a
				// main item. Such a slot always exists: with k hidden items in slots 6..14, slots
				// 0..5 hold 3-k hidden and so 3+k main. Hidden items that were swapped in are
				// never picked again, so all three end among the first six.
				for (int i = 6; i < 15; i++)
				{
					if (nizKojiPamtiIndexe[i] >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
					{
						bool uslov = false;
						while(uslov == false)
						{
							int randomVrednostZaRepaucavanje = UnityEngine.Random.Range(0,6);
							if (nizKojiPamtiIndexe[randomVrednostZaRepaucavanje] < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
							{
								uslov = true;
								int medjuRezultat = nizKojiPamtiIndexe[randomVrednostZaRepaucavanje];
								nizKojiPamtiIndexe[randomVrednostZaRepaucavanje] = nizKojiPamtiIndexe[i];
								nizKojiPamtiIndexe[i] = medjuRezultat;
							}
						}
					}
				}
				// Each label takes the item's name and that item's own x scale, and its position
				// comes from the slot.
				for (int i = 0; i < 6; i ++)
				{
					ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
					ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
					ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1.0f, 1.0f);
				}
				for (int i = 0; i < 15; i++)
				{
					nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
				}
			}
			else
			{
				// Fixed selection: switch 0 marks items 0..14, switch 1 marks 15..29, and 2 or
				// more marks everything from 20 to the last item.
				currentPlayerBrojPoena = 0;
				currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
				currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
				for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
				{
					currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
					currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
				}
				if (CHEAT_ON_SWITCH < 2)
				{
					for (int i = CHEAT_ON_SWITCH * 15; i < ((CHEAT_ON_SWITCH + 1) * 15); i++)
					{
						currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
					}
				}
				else
				{
					for (int i = 20; i < UKUPAN_BROJ_PREDMETA; i++)
					{
						currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
					}
				}
				int brojac = 0;
				// Compacts the marked items in ascending order into both index arrays; with switch
				// 1, entries 0..14 become items 15..29.
				for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
				{
					if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
					{
						nizIndexaDaLiSeTraziDatiPredmet[brojac] = i;
						nizKojiPamtiIndexe[brojac] = i;
						brojac ++;
					}
				}
				brojac = 0;
				// The first six marked items fill the labels.
				// nizIndexaDaLiSeTraziDatiPredmet[brojac] equals i here, so the scale matches the
				// named item.
				for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
				{
					if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
					{
						if (brojac < 6)
						{
							ispisPredmeta[brojac].text = imenaSvihPredmeta[i];
							ispisPredmeta[brojac].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojac], TEXT_PREDMETA_KOORDINATA_Y[brojac], 0.0f);
							ispisPredmeta[brojac].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojac]], 1.0f, 1.0f);
							brojac ++;
						}
					}
				}
			}
		}
		// The panels sit at the same coordinates as the labels and show only for enabled slots.
		for (int i = 0; i < 6; i++)
		{
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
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
		if (currentPlayerTimedRelaxedMode == 1)
		{
			textTime.text = stringRELAXED;
		}
		else
		{
			int preostaloMinuta;
			int preostaloSekundi;
			int preostaloSekundiJedinice;
			int preostaloSekundiDesetice;
			int preostaloMinutaJedinice;
			int preostaloMinutaDesetice;
			// Splits the remaining seconds into two-digit minutes and seconds after the prefix.
			// For example, 125 gives 2 minutes and 5 seconds and is shown as 02:05.
			preostaloMinuta = (int)(currentPlayerPreostaloVreme / 60);
			preostaloSekundi = (int)(currentPlayerPreostaloVreme % 60);
			preostaloSekundiJedinice = (int)(preostaloSekundi % 10);
			preostaloSekundiDesetice = (int)(preostaloSekundi / 10);
			preostaloMinutaJedinice = (int)(preostaloMinuta % 10);
			preostaloMinutaDesetice = (int)(preostaloMinuta / 10);
			textTime.text = stringTimeDveTacke + Convert.ToString(preostaloMinutaDesetice) + Convert.ToString(preostaloMinutaJedinice) + ":" + Convert.ToString(preostaloSekundiDesetice) + Convert.ToString(preostaloSekundiJedinice);
		}
		textScore.text = Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);

		// Resets every item, whole-item copy, heart and anchor to the current zoom with no
		// rotation; their visibility is not changed here.
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			predmeti[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
		}
		for (int i = 0; i < 3; i++)
		{
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			srce[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			srceCelo[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
		}
		for (int i = 0; i < 3; i++)
		{
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			sidro[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			sidroCelo[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
		}
	}
	
	/// <summary>
	/// Restarts the level with the fixed block picked by cheatOnSwitch instead of a random draw.
	/// When daLiSmoUOsnovnojSlici is true, hidden-picture items and their circles stay hidden.
	/// </summary>
	public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici)
	{
		int CHEAT_ON_SWITCH = cheatOnSwitch;
		bool DALI_SMO_U_OSNOVNOJ_SLICI = daLiSmoUOsnovnojSlici;
		UzmiPodatkeOTimedRelaxedMode (activePlayerIndex);
		for (int i = 0; i < 6; i++)
		{
			currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
		}
		for (int i = 0; i < 3; i++)
		{
			prikazSidraZaBrodove[i].SetActive(false);
		}
		// The per-level found counters and the ship animation flag restart.
		otpoceloAnimiranjeBroda = false;
		brojNadjenihPredmetaUOvomLevelu = 0;
		brojNadjenihSidraUOvomLevelu = 0;
		brojNadjenihSrcaUOvomLevelu = 0;
		// The counters restart at zero against the fixed totals of 3, 15 and 3, joined by the
		// localized separator string.
		ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);
		ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		textScore.fontSize = 40;
		textTime.fontSize = 40;
		// Every point popup and star effect is reset and hidden. The star arrays are walked as
		// 0..2499 and 2500..3499 with the same body, so they must hold at least 3500 entries; the
		// heart and anchor star arrays need at least 600.
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			prikazPoena[i].SetActive(false);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
		}
		for (int i = 0; i < (25 * 100); i++)
		{
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		for (int i = 25 * 100; i < 35 * 100; i++)
		{
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		for (int i = 0; i < 3; i++)
		{
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			prikazPoenaSrce[i].SetActive(false);
		}
		for (int i = 0; i < 3; i++)
		{
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			prikazPoenaSidro[i].SetActive(false);
		}
		for (int i = 0; i < (3 * 200); i++)
		{
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			prikazZvezdicaPoenSrce[i].SetActive(false);
		}
		for (int i = 0; i < (3 * 200); i++)
		{
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			prikazZvezdicaPoenSidro[i].SetActive(false);
		}
		// Uses the same fixed selection as the cheat branch of the main method. The found flags
		// are all cleared here, so every item counts as not found below.
		currentPlayerBrojPoena = 0;
		currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
			currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
		}
		if (CHEAT_ON_SWITCH < 2)
		{
			for (int i = CHEAT_ON_SWITCH * 15; i < ((CHEAT_ON_SWITCH + 1) * 15); i++)
			{
				currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
			}
		}
		else
		{
			for (int i = 20; i < UKUPAN_BROJ_PREDMETA; i++)
			{
				currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
			}
		}
		currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
		currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
		currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
		currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
		int brojac = 0;
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
			{
				nizIndexaDaLiSeTraziDatiPredmet[brojac] = i;
				nizKojiPamtiIndexe[brojac] = i;
				brojac ++;
			}
		}
		brojac = 0;
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
			{
				if (brojac < 6)
				{
					ispisPredmeta[brojac].text = imenaSvihPredmeta[i];
					ispisPredmeta[brojac].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojac], TEXT_PREDMETA_KOORDINATA_Y[brojac], 0.0f);
					ispisPredmeta[brojac].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojac]], 1.0f, 1.0f);
					// The labels also get opaque white color back.
					ispisPredmeta[brojac].color = new Color(1.0f,1.0f,1.0f,1.0f);
					brojac ++;
				}
			}
		}
		if (currentPlayerTimedRelaxedMode == 1)
		{
			textTime.text = stringRELAXED;
		}
		else
		{
			int preostaloMinuta;
			int preostaloSekundi;
			int preostaloSekundiJedinice;
			int preostaloSekundiDesetice;
			int preostaloMinutaJedinice;
			int preostaloMinutaDesetice;
			preostaloMinuta = (int)(currentPlayerPreostaloVreme / 60);
			preostaloSekundi = (int)(currentPlayerPreostaloVreme % 60);
			preostaloSekundiJedinice = (int)(preostaloSekundi % 10);
			preostaloSekundiDesetice = (int)(preostaloSekundi / 10);
			preostaloMinutaJedinice = (int)(preostaloMinuta % 10);
			preostaloMinutaDesetice = (int)(preostaloMinuta / 10);
			textTime.text = stringTimeDveTacke + Convert.ToString(preostaloMinutaDesetice) + Convert.ToString(preostaloMinutaJedinice) + ":" + Convert.ToString(preostaloSekundiDesetice) + Convert.ToString(preostaloSekundiJedinice);
		}
		textScore.text = Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
		// Main-picture items are visible when not found; since the found flags were just zeroed,
		// all of them show.
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
		{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			predmeti[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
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
		// Hidden-picture items show only outside the main picture, and then only when not found.
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			predmeti[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			predmetiCeli[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			if (DALI_SMO_U_OSNOVNOJ_SLICI == false)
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
		// A cheat circle marks an item that is sought, not found, and among the first six entries
		// of nizIndexaDaLiSeTraziDatiPredmet, which means it is currently on a label.
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
		{
			krugZaVaranje[i].SetActive(false);
			if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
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
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			krugZaVaranje[i].SetActive(false);
			if (DALI_SMO_U_OSNOVNOJ_SLICI == false)
			{
				if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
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
		}
		for (int i = 0; i < 6; i++)
		{
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			// The panel material color is reset to opaque white.
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,1.0f);
			if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
			{
				podlogaZaPrikazPredmeta[i].SetActive(true);
			}
			else
			{
				podlogaZaPrikazPredmeta[i].SetActive(false);
			}
		}
		// Both the heart and anchor flag arrays were zeroed above, so every heart circle and every
		// anchor circle ends active.
		for (int i = 0; i < 3; i++)
		{
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			srce[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			srce[i].SetActive(true);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			srceCelo[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			srceCelo[i].SetActive(false);
			krugZaVaranjeSrce[i].SetActive(false);
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
			{
				krugZaVaranjeSrce[i].SetActive(true);
			}
		}
		
		for (int i = 0; i < 3; i++)
		{
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			sidro[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			sidro[i].SetActive(true);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			sidroCelo[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			sidroCelo[i].SetActive(false);
			krugZaVaranjeSidro[i].SetActive(false);
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
			{
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}
		// The port to the hidden background and its circle appear only for switch 2 and above, the
		// block that runs from index 20 to the end.
		if (CHEAT_ON_SWITCH >= 2)
		{
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);
			portDoSkrivenePozadine.SetActive(true);
		}
		else
		{
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);
			portDoSkrivenePozadine.SetActive(false);
		}
		// There are three animals per appearance; for example, tekucePojavljivanjeNivoa 2 resets
		// indices 3..5. This loop and the ship index assume the value is at least 1.
		for (int i = (3 * (tekucePojavljivanjeNivoa - 1)); i < (3 * tekucePojavljivanjeNivoa); i++)
		{
			zivotinje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			zivotinje[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			zivotinje[i].SetActive(false);
		}
		brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		brodovi[tekucePojavljivanjeNivoa - 1].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
		brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
	}
	
	/// <summary>
	/// uslov is set when any hidden-picture item is still sought and not found. Once none remain,
	/// the port is hidden. With cheatOn its circle is hidden too; otherwise the circle is left as
	/// it is.
	/// </summary>
	public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn)
	{
		bool CHEAT_ON = cheatOn;
		bool uslov = false;
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				uslov = true;
			}
		}
		if (CHEAT_ON == true)
		{
			if (uslov == false)
			{
				krugZaVaranjePortaSkrivenePozadine.SetActive(false);
				portDoSkrivenePozadine.SetActive(false);
			}
		}
		else
		{
			if (uslov == false)
			{
				portDoSkrivenePozadine.SetActive(false);
			}
		}
	}
}
