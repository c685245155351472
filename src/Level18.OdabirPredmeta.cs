/*
 * Picks which of 40 findable items the player must look for in this level and fills six on-screen
 * name labels and their backing panels. It also resets the time and score display and the scale
 * and rotation of scene objects. LevelOdaberiKojiPredmetiSeTraze takes one of three paths: restore
 * a saved selection, draw a random set of 15 (12 with index below 30, 3 from 30 to 39), or take a
 * fixed block chosen by cheatOnSwitch. LevelOdaberiKojiPredmetiSeTrazeRightMouseButton always
 * takes a fixed block and also clears the found counters, point popups, hint circles, port,
 * animals and ship. Both keep the 15 chosen indices, in display order, in nizKojiPamtiIndexe and
 * nizIndexaDaLiSeTraziDatiPredmet, with the first six labeled, and flag them in
 * currentPlayerDaLiSeTraziDatiPredmet.
 * IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj hides the port once no sought
 * item from 30 to 39 is left unfound.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour
{
	public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch)
	{
        // Runs first because currentPlayerTimedRelaxedMode is read further down to choose between
        // the relaxed text and the countdown.
        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
        if (uzetiSnimljenePodatke)
        {
            // With saved data the selection is not drawn again; the loops below rebuild the labels
            // from nizKojiPamtiIndexe as it stands after this call.
            UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
            
            for (int i = 0; i < 6; i++)
            {
                // A label is filled only where its table flag is 1, so slots switched off in the
                // loaded progress keep their old text.
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
                {
					ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
					ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
					// The horizontal scale comes from scaleIspisaPredmeta and is looked up by item
					// index, not by label slot, so each name keeps its own width on any slot.
					ispisPredmeta[i].transform.localScale	 =  new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1f, 1f);
                }
            }

            for (int i = 0; i < 15; i++)
            {
                // Keeps the second index array in step with the first; the hint-circle code reads
                // nizIndexaDaLiSeTraziDatiPredmet to tell which items are on the labels.
                nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
            }
        }
        else
        {
            // A new selection starts with no anchors or hearts found and all six label slots
            // switched on.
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

            if (!cheatOn)
            {
                // Normal start: score back to zero and the full timed-mode duration, held both as
                // an int for display and as a float.
                currentPlayerBrojPoena = 0;
                currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
                currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

				int brojacGrupa = 0;
                for (int i = 0; i < 15; i++)
                {
					// Filling with -100 makes the duplicate check below safe, because no value
					// from Random.Range(0, 40) can match an empty slot.
					nizKojiPamtiIndexe[i] = -100;
                }

                // Draws until 15 slots are filled. A draw is rejected if it is already chosen, or
                // if its group is full: at most 12 indices below 30 and at most 3 from 30 to 39.
                // The loop therefore ends with exactly 12 plus 3. It always ends, because 30 and
                // 10 candidates are more than the 12 and 3 it needs.
                while (brojacGrupa < 15)
                {
                    // The int overload of Random.Range excludes the upper bound, so values run
                    // from 0 to 39.
                    int slucajniBroj = Random.Range(0, 40);
                    bool istiBrojNijePronadjen = true;
                    for (int i = 0; i < 15; i++)
                    {
                        if (nizKojiPamtiIndexe[i] == slucajniBroj)
                        {
                            istiBrojNijePronadjen = false;
                        }
                    }

                    if (istiBrojNijePronadjen)
                    {
                        if (slucajniBroj < 30)
                        {
                            int brojacOsnovnihPredmeta = 0;
                            // Counts only the slots filled so far (0 to brojacGrupa-1), so the
                            // -100 placeholders are never counted.
                            for (int i = 0; i < brojacGrupa; i++)
                            {
                                if (nizKojiPamtiIndexe[i] < 30)
                                {
                                    brojacOsnovnihPredmeta++;
                                }
                            }
                            if (brojacOsnovnihPredmeta < 12)
                            {
                                nizKojiPamtiIndexe[brojacGrupa] = slucajniBroj;
                                brojacGrupa++;
                            }
                        }
                        else
                        {
                            int brojacDodatnihPredmeta = 0;
                            for (int i = 0; i < brojacGrupa; i++)
                            {
                                if (nizKojiPamtiIndexe[i] >= 30)
                                {
                                    brojacDodatnihPredmeta++;
                                }
                            }
                            if (brojacDodatnihPredmeta < 3)
                            {
                                nizKojiPamtiIndexe[brojacGrupa] = slucajniBroj;
                                brojacGrupa++;
                            }
                        }
                    }
                }

                // Rebuilds the 40 flags from scratch: the 15 chosen indices are marked as sought
                // and nothing is marked found.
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

                //za bolju preglednost konkacvnog prikaza skrivenih predmeta
                for (int i = 6; i < 15; i++)
                {
                    if (nizKojiPamtiIndexe[i] >= 30)
                    {
                        bool pronadjen = false;
                        while (!pronadjen)
                        {
                            int slucajno = Random.Range(0, 6);
                            if (nizKojiPamtiIndexe[slucajno] < 30)
                            {
                                pronadjen = true;
                                int temp = nizKojiPamtiIndexe[slucajno];
                                nizKojiPamtiIndexe[slucajno] = nizKojiPamtiIndexe[i];
                                nizKojiPamtiIndexe[i] = temp;
                            }
                        }
                    }
                }

				// Only the first six of the 15 chosen items get labels; the other nine are not
				// shown by this code.
				for (int i = 0; i < 6; i++)
                {
                    ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
                    ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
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

                // Fixed selection: the score and time are reset as in the normal path, but the
                // items come from a block of 15 consecutive indices.
                for (int i = 0; i < 40; i++)
                {
                    currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
                    currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
                }
                // Example: cheatOnSwitch 0 selects indices 0 to 14 and 1 selects 15 to 29. Any
                // value of 2 or more selects 25 to 39, which is 5 items below 30 and 10 from 30 to
                // 39.
                if (cheatOnSwitch < 2)
                {
                    for (int i = cheatOnSwitch * 15; i < (cheatOnSwitch + 1) * 15; i++)
                    {
                        currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
                    }
                }
                else
                {
                    for (int i = 25; i < 40; i++)
                    {
                        currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
                    }
                }

                // Collects the 15 flagged indices in ascending order into both index arrays.
                // Example: with block 25 to 39, slot 0 holds 25 and slot 14 holds 39.
                int brojac = 0;
                for (int i = 0; i < 40; i++)
                {
                    if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
                    {
                        nizIndexaDaLiSeTraziDatiPredmet[brojac] = i;
						nizKojiPamtiIndexe[brojac] = i;
						brojac++;
                    }
                }

                brojac = 0;
                for (int i = 0; i < 40; i++)
                {
                    // The brojac < 6 guard stops after the six label slots; the remaining flagged
                    // items are skipped.
                    if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && brojac < 6)
                    {
                        ispisPredmeta[brojac].text = imenaSvihPredmeta[i];
                        ispisPredmeta[brojac].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojac], TEXT_PREDMETA_KOORDINATA_Y[brojac], 0);
                        ispisPredmeta[brojac].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojac]], 1f, 1f);
						brojac++;
                    }
                }
            }
        }

		for (int i = 0; i < 6; i++)
        {
			// Each panel is placed at the same coordinates as its label and reset to unit scale
			// and no rotation. It is shown only where its table flag is 1.
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i], 0);
			podlogaZaPrikazPredmeta[i].transform.localScale    = new Vector3(1f, 1f, 1f);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, 0);

			if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
			{
				podlogaZaPrikazPredmeta[i].SetActive(true);
			}
			else
			{
				podlogaZaPrikazPredmeta[i].SetActive(false);
			}
		}

        // Slot 1 of ispisPreostalogBrojaPredmeta holds a fixed caption, while the method further
        // down writes the counters into slots 0, 2 and 3.
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
		if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
			// Splits the seconds into two digits per field, printing brojSekundi / 10 before
			// brojSekundi % 10. Example: 125 gives 2 minutes and 5 seconds, shown as 02:05 after
			// the stringTimeDveTacke prefix.
			int brojMinuta = currentPlayerPreostaloVreme / 60;
			int brojSekundi = currentPlayerPreostaloVreme % 60;
			int cifraDesetice = (brojSekundi) % 10;
			int cifraJedinice = (brojSekundi) / 10;
			int cifraDeseticeMinuta = (brojMinuta)%10;
			int cifraJediniceMinuta = (brojMinuta)/10;
            textTime.text = stringTimeDveTacke + System.Convert.ToString(cifraJediniceMinuta) + System.Convert.ToString(cifraDeseticeMinuta) + ":" + System.Convert.ToString(cifraJedinice) + System.Convert.ToString(cifraDesetice);
        }
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        // The plain number is written first and then handed to LokalizujPrikazTextScore.
        LokalizujPrikazTextScore(currentPlayerBrojPoena);

		// Resets the scale and rotation of all 40 items, both forms, to the current zoom value.
		// Their active state is not touched here.
		for(int i = 0; i < 40; i++)
		{ 
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            predmeti[i].transform.localEulerAngles = new Vector3(0, 0, 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, 0);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            srce[i].transform.localEulerAngles = new Vector3(0, 0, 0);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            srceCelo[i].transform.localEulerAngles = new Vector3(0, 0, 0);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            sidro[i].transform.localEulerAngles = new Vector3(0, 0, 0);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            sidroCelo[i].transform.localEulerAngles = new Vector3(0, 0, 0);
        }

		
	}

    public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici)
    {
        // Unlike the method above, this one always takes a fixed block of items. It also resets
        // the found counters, every point popup and the hint circles for a fresh run.
        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);

        for (int i = 0; i < 6; i++)
        {
            currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
        }
        for (int i = 0; i < 3; i++)
        {
            prikazSidraZaBrodove[i].SetActive(false);
        }

        // Clears the ship-animation flag together with the per-level counts of found items,
        // anchors and hearts.
        otpoceloAnimiranjeBroda = false;
		
		brojNadjenihPredmetaUOvomLevelu	  = 0;
        brojNadjenihSidraUOvomLevelu  	  = 0;
        brojNadjenihSrcaUOvomLevelu   	  = 0;
		
        // Counter labels read zero out of the total, joined by the localized separator: 3 for
        // slots 0 and 3, 15 for slot 2.
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        

        textScore.fontSize = 40;
        textTime.fontSize = 40;


        for (int i = 0; i < 40; i++)
        {
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoena[i].SetActive(false);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
        }

        // Hides every star popup and sets its scale. The main scene and the hidden location use
        // separate zoom values. The second loop carries on from 3000 up to
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU and does nothing if that constant is 3000 or
        // less.
        for (int i = 0; i < 3000; i++)
        {
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoen[i].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        }
		for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}

        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSrce[i].SetActive(false);
        }
        for (int i = 0; i < 3; i++)
        {
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSidro[i].SetActive(false);
        }

        // The heart and anchor star popups are reset the same way, 600 of each.
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSrce[i].SetActive(false);
        }
        for (int i = 0; i < 600; i++)
        {
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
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
        // Same block choice as the fixed path above: 0 gives 0 to 14, 1 gives 15 to 29, and 2 or
        // more gives 25 to 39.
        if (cheatOnSwitch < 2)
        {
            for (int i = cheatOnSwitch * 15; i < (cheatOnSwitch + 1) * 15; i++)
            {
                currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
            }
        }
        else
        {
            for (int i = 25; i < 40; i++)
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

        // Fills both index arrays with the flagged indices in ascending order, so the first six
        // are the ones that get labels.
        int brojac = 0;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
            {
                nizIndexaDaLiSeTraziDatiPredmet[brojac] = i;
                nizKojiPamtiIndexe[brojac] = i;
                brojac++;
            }
        }
        brojac = 0;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && brojac < 6)
            {
                ispisPredmeta[brojac].text = imenaSvihPredmeta[i];
                ispisPredmeta[brojac].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[brojac], TEXT_PREDMETA_KOORDINATA_Y[brojac], 0);
                ispisPredmeta[brojac].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[brojac]], 1f, 1f);
                // Label color goes back to opaque white.
                ispisPredmeta[brojac].color = new Color(1f, 1f, 1f, 1f);
                brojac++;
            }
        }
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
			int brojMinuta 			= currentPlayerPreostaloVreme / 60;
			int brojSekundi 		= currentPlayerPreostaloVreme % 60;
			int cifraDesetice 		= (brojSekundi)%10;
			int cifraJedinice 		= (brojSekundi)/10;
			int cifraDeseticeMinuta = (brojMinuta)%10;
			int cifraJediniceMinuta = (brojMinuta)/10;
            textTime.text = stringTimeDveTacke + System.Convert.ToString(cifraJediniceMinuta) + System.Convert.ToString(cifraDeseticeMinuta) + ":" + System.Convert.ToString(cifraJedinice) + System.Convert.ToString(cifraDesetice);
        }
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);

        // Found flags were all zeroed above, so every item from 0 to 29 ends up active in its
        // normal form with the whole form hidden. The else branch is reached only if some code
        // changes a flag between these steps.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmeti[i].transform.localEulerAngles = new Vector3(0, 0, 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, 0);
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
        for (int i = 30; i < 40; i++)
        {
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmeti[i].transform.localEulerAngles = new Vector3(0, 0, 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, 0);
            // Items from 30 to 39 are shown only when daLiSmoUOsnovnojSlici is false; in the main
            // picture they are always hidden.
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

        // A hint circle is shown only for an item that is sought, not yet found and present among
        // the first six entries of nizIndexaDaLiSeTraziDatiPredmet, which are the labeled ones.
        // Example: with block 0 to 14, circles appear on items 0 to 5 only.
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

        // Same rule for items 30 to 39, with the extra condition that the main picture is not
        // active.
        for (int i = 30; i < 40; i++)
        {
            krugZaVaranje[i].SetActive(false);
            if (!daLiSmoUOsnovnojSlici && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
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

        for (int i = 0; i < 6; i++)
        {
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1f, 1f, 1f);
            podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, 0);
            // Panel color goes back to opaque white, along with position, scale and active state.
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

        // All three hearts and anchors are shown in their normal form with the whole form hidden.
        // Both found-flag arrays were zeroed above, so each hint circle here ends up active.
        for (int i = 0; i < 3; i++)
        {
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srce[i].transform.localEulerAngles = new Vector3(0, 0, 0);
            srce[i].SetActive(true);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localEulerAngles = new Vector3(0, 0, 0);
            srceCelo[i].SetActive(false);

            krugZaVaranjeSrce[i].SetActive(false);
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }
        for (int i = 0; i < 3; i++)
        {
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidro[i].transform.localEulerAngles = new Vector3(0, 0, 0);
            sidro[i].SetActive(true);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localEulerAngles = new Vector3(0, 0, 0);
            sidroCelo[i].SetActive(false);

            krugZaVaranjeSidro[i].SetActive(false);
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }

		// Only blocks from cheatOnSwitch 2 upward contain items from 30 to 39, so only then are
		// the port and its hint circle shown.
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

        // Each appearance of the level owns three animals. Appearance 1 uses animals 0 to 2 and
        // appearance 2 uses 3 to 5, all reset and hidden. The ship for the same appearance sits at
        // index tekucePojavljivanjeNivoa - 1, which requires tekucePojavljivanjeNivoa to be at
        // least 1.
        for (int i = 3 * (tekucePojavljivanjeNivoa - 1); i < 3 * tekucePojavljivanjeNivoa; i++)
        {
            zivotinje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            zivotinje[i].transform.localEulerAngles = new Vector3(0, 0, 0);
            zivotinje[i].SetActive(false);
        }
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localEulerAngles = new Vector3(0, 0, 0);
        brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
    }


    //funkcije koje se koriste za iskljucivanje poziva ili delova poziva drugih funkcija:

    public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn)
    {
        // Set to true if any item from 30 to 39 is sought and still unfound. The port is hidden
        // only when it stays false, meaning nothing is left to find there.
        bool daLiJeStiglaDaNadjePoslednjiPredmetNaSkrivenoj_=	false;
        for (int i = 30; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                daLiJeStiglaDaNadjePoslednjiPredmetNaSkrivenoj_ = true;
            }
        }
        // With cheatOn the port's hint circle is hidden along with the port; otherwise only the
        // port is hidden and the circle is left as it was.
        if (cheatOn)
        {
            if(!daLiJeStiglaDaNadjePoslednjiPredmetNaSkrivenoj_)
            {
                krugZaVaranjePortaSkrivenePozadine.SetActive(false);
                portDoSkrivenePozadine.SetActive(false);
            }
        }
        else
        {
            if (!daLiJeStiglaDaNadjePoslednjiPredmetNaSkrivenoj_)
            {
                portDoSkrivenePozadine.SetActive(false);
            }
        }
    }
}
