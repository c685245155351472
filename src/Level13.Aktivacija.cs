/*
 * Controls which of the level's scene objects are shown or hidden, and records positions when a
 * zoom ends. LevelAktiviraj turns on the objects for the main scene and hides items the current
 * player has already found. It also shows cheat circles when cheating is on and writes the found
 * counts into the HUD texts. LevelDeaktiviraj hides everything again and restores the default
 * sorting orders, and LevelZatamni sets the materials to transparent black. The zoom methods come
 * in pairs: the start method resets the shared timeOfAnimationZoomIn and raises a flag, and the
 * end method copies the current positions into the enlarged-position arrays and lowers the flag.
 */
using System;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour
{
	/// <summary>
	/// Estimates each item name's width as its character count times PROSECNA_SIRINA_SLOVA, then
	/// caps it at 420 pixels. For example, an estimate of 600 stores width 420 and scale 420/600 =
	/// 0.7, while an estimate of 300 stores 300 and scale 1. An empty name gives width 0 and scale
	/// 1. All 40 slots are written, so imenaSvihPredmeta and both output arrays need at least 40
	/// entries.
	/// </summary>
	public void PostaviSkaliranjeIspisaPredmeta()
	{
		for (int i = 0; i < 40; i = i + 1)
		{
			float sirinaTemp = 0;
			string ispisPredmetaTemp = imenaSvihPredmeta[i];
			foreach (char c in ispisPredmetaTemp)
			{
				sirinaTemp = sirinaTemp + PROSECNA_SIRINA_SLOVA;
			}
			if (sirinaTemp > 420)
			{
				sirinaIspisaPredmetaUPixelima[i] = 420;
				// The float division keeps the scale below 1 for any width above the cap, so the
				// text shrinks to fit exactly 420 pixels.
				scaleIspisaPredmeta[i] = 420 / sirinaTemp;
			}
			else
			{
				sirinaIspisaPredmetaUPixelima[i] = sirinaTemp;
				scaleIspisaPredmeta[i] = 1;
			}
		}
	}

	/// <summary>
	/// Starts a zoom on the main scene. The timer is shared with the hidden-location zoom, so
	/// starting either one restarts the same animation clock.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranja()
	{
		timeOfAnimationZoomIn = 0;
		zumiranjeUkljuceno = true;
	}
	
	/// <summary>
	/// Ends a main-scene zoom by storing every object's current position as its enlarged-state
	/// position for later use. Items here use indices 0 to 29, and the hidden-location variant
	/// handles 30 to 39.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranja()
	{
		timeOfAnimationZoomIn = 0;
		
		for (int i = 0; i < 30; i = i + 1)
		{
			PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];		
			PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
			POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
			POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
		}
		
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		for (int i = 0; i < 30; i = i + 1)
		{	
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
		}
		
		for (int i = 0; i < 10; i = i + 1)
		{	
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
		}
		
		// The star-point arrays are sized by BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so they
		// must hold at least that many elements.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i = i + 1)
		{
			ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
			ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
		}
		for (int i = 0; i < 600; i = i + 1)
		{
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSidra[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSidra[i];
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSidro[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSidro[i];
		}
		for (int i = 0; i < 600; i = i + 1)
		{
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSidro[i];
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSidro[i];
		}

		// The centre is saved into the enlarged value before it is zeroed; reversing these steps
		// would store 0 as the enlarged centre.
		pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
		pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
		pozadinaCentarXOsa = 0;
		pozadinaCentarYOsa = 0;
		
		// Lowering the flag last means the zoom is marked finished only after all enlarged
		// positions are recorded.
		zumiranjeUkljuceno = false;
	}
	
	/// <summary>
	/// Starts a zoom on the hidden location, sharing timeOfAnimationZoomIn with the main-scene
	/// zoom.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
	{
		timeOfAnimationZoomIn = 0;
		zumiranjeUkljucenoSkrivenaLokacija = true;
	}
	
	/// <summary>
	/// Hidden-location counterpart of the end-of-zoom method. It copies only item slots 30 to 39
	/// and the hidden background centre, then zeroes that centre and clears the hidden-location
	/// zoom flag.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
	{
		timeOfAnimationZoomIn = 0;
		
		for (int i = 30; i < 40; i = i + 1)
		{
			PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];		
			PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
			POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
			POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
		}

		skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
		skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;

		zumiranjeUkljucenoSkrivenaLokacija = false;
	}
	
	/// <summary>
	/// Shows the main scene for the current player, using the found/sought arrays where 1 means yes
	/// and 0 means no. When cheatOn is true, circles mark unfound sought items, hearts and anchors.
	/// The hidden-location port also gets a circle when cheatOnSwitch is at least 2.
	/// </summary>
	public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
	{
		textScore.transform.localPosition = new Vector3(-887, 491, 0);
		textTime.transform.localPosition = new Vector3(582, 491, 0);

		bool cheatOnTemp = cheatOn;
		int cheatOnSwitchTemp = cheatOnSwitch;
		
		pozadina.SetActive(true);
		
		// The port appears only when the hidden background still holds an item to find. The cheat
		// branch below can override this and force it visible.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
		{
			portDoSkrivenePozadine.SetActive(true);
		}
		else
		{
			portDoSkrivenePozadine.SetActive(false);
		}
		
		// With cheatOn and a switch value of 2 or more, the port and its circle are shown even if
		// the check above hid the port.
		if ((cheatOn == true) && (cheatOnSwitchTemp >= 2)) 
		{
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);
			portDoSkrivenePozadine.SetActive(true);
		}
		else
		{
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);
		}
		
		podlogaZaHint.SetActive(true);
		slikaZaHint.SetActive(true);
		podlogaZaImenaPredmeta.SetActive(true);
		zoomIn.SetActive(true);
		zoomInSkrivenaLokacija.SetActive(false);
		backToMainMenu.SetActive(true);
		albumZivotinja.SetActive(true);
		albumBrodova.SetActive(true);
		score.SetActive(true);
		time.SetActive(true);
		
		// Only the 30 main-scene items are handled here. A found item has both objects hidden, and
		// an unfound one shows only its normal form; the whole form always starts hidden.
		for (int i = 0; i < 30; i = i + 1)
		{
			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)  //TO JE NIZ DA LI JE PRED0MET NADJEN.
			{
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
			else
			{
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			
			krugZaVaranje[i].SetActive(false);
			
			// A circle needs cheating on and an item that is sought and not yet found. Its index
			// must also appear among the first six entries of nizIndexaDaLiSeTraziDatiPredmet, so
			// an item flagged as sought but not listed there gets no circle.
			if((cheatOnTemp == true) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
			{
				for (int j = 0; j < 6; j = j + 1)
				{
					if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
					{
						krugZaVaranje[i].SetActive(true);
					}
				}
			}			
		}
		
		
		for (int i = 0; i < 3; i = i + 1)
		{
			krugZaVaranjeSidro[i].SetActive(false);
			
			if((cheatOnTemp == true) && (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0))
			{
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}
		
		// Only unfound hearts are switched on; found hearts are left in whatever state they
		// already had.
		for (int i = 0; i < 3; i = i + 1)
		{
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)  //TO JE NIZ DA LI JE SRCE NADJEN.
			{
				srce[i].SetActive(true);
				srceCelo[i].SetActive(false);
			}
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			krugZaVaranjeSrce[i].SetActive(false);
			
			if((cheatOnTemp == true) && (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0))
			{
				krugZaVaranjeSrce[i].SetActive(true);
			}
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)  //TO JE NIZ DA LI JE SIDRO NADJEN.
			{
				sidro[i].SetActive(true);
				sidroCelo[i].SetActive(false);
			}
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			krugZaVaranjeSidro[i].SetActive(false);
			
			if((cheatOnTemp == true) && (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0))		
			{
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}
		
		// The hint button appears only once the charge time has reached the full charge time.
		if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
		{
			hintHint.SetActive(true);
		}
		else
		{
			hintHint.SetActive(false);
		}
		
		slikaZaIspisPredmeta.SetActive(true);
		slikaZaIspisPredmetaKadaPadaju.SetActive(true);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
		slikaZaOstaleTextoveULevelu.SetActive(true);
		
		// All hint stars for both locations start hidden whenever the level is activated.
		for (int i = 0; i < 8; i = i + 1)
		{
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
		}
		
		// The count covers all 40 slots, including hidden-location items 30 to 39, and is shown
		// against a fixed total of 15. For example, 4 found items display as 4, the localized
		// separator, then 15.
		int brojNadjenihPredmetaTemp = 0;
		for (int i = 0; i < 40; i = i + 1)
		{
			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)  //TO JE NIZ DA LI JE PRED0MET NADJEN.
			{
				brojNadjenihPredmetaTemp = brojNadjenihPredmetaTemp + 1;
			}
		}
		
		brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmetaTemp;
		ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);

		int brojNadjenihSrcaTemp = 0;
		for (int i = 0; i < 3; i = i + 1)
		{
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)  //TO JE NIZ DA LI JE SRCE NADJEN.
			{
				brojNadjenihSrcaTemp = brojNadjenihSrcaTemp + 1;
			}
		}
		
		// The found-heart count is also used as the number of animated animals.
		brojNadjenihSrcaUOvomLevelu = brojNadjenihSrcaTemp;
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
		// Text slot 0 shows hearts, slot 2 items and slot 3 anchors, each out of 3 except items;
		// slot 1 is not written here.
		ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

		int brojNadjenihSidraTemp = 0;
		for (int i = 0; i < 3; i = i + 1)
		{
			if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)  //TO JE NIZ DA LI JE SIDRO NADJEN.
			{
				brojNadjenihSidraTemp = brojNadjenihSidraTemp + 1;
			}
		}
		
		brojNadjenihSidraUOvomLevelu = brojNadjenihSidraTemp;
		ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

		// Shows one ship-anchor marker per found anchor, in index order. For example, 2 found
		// anchors turn on markers 0 and 1 and leave marker 2 untouched.
		for (int i = 0; i < 3; i = i + 1)
		{
			if (brojNadjenihSidraUOvomLevelu > i)
			{
				prikazSidraZaBrodove[i].SetActive(true);
			}
		}
		
		watchOutJeAktiviran = false;
	}


	/// <summary>
	/// A new game starts with the hint fully charged. A continued game keeps whatever charge time
	/// it already had.
	/// </summary>
	public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
	{
		if (nastavljaSePrethodnaIgra == false)
		{
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
	}
	
	/// <summary>
	/// Hides every object the level uses, including menus, albums, popups and both locations. It
	/// also puts the sorting order of items, hint stars and point displays back to 1.
	/// </summary>
	public void LevelDeaktiviraj()
	{
		pozadina.SetActive(false);
		
		podlogaZaHint.SetActive(false);
		
		hintHint.SetActive(false);
		
		podlogaZaImenaPredmeta.SetActive(false);
		
		zoomIn.SetActive(false);
		zoomInSkrivenaLokacija.SetActive(false);
		backToMainMenu.SetActive(false);
		
		albumZivotinja.SetActive(false);
		albumBrodova.SetActive(false);
		score.SetActive(false);
		time.SetActive(false);
		portDoSkrivenePozadine.SetActive(false);
		krugZaVaranjePortaSkrivenePozadine.SetActive(false);
		
		skrivenaPozadina.SetActive(false);
		okvirSkrivenePozadine.SetActive(false);
		
		for (int i = 0; i < 30; i = i + 1)
		{
			zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
		
		for (int i = 0; i < 10; i = i + 1)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
		
		// All 40 item slots are reset here, covering both the main scene and the hidden location.
		for (int i = 0; i < 40; i = i + 1)
		{
			predmeti[i].SetActive(false);
			predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
			predmetiCeli[i].SetActive(false);
			predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		for (int i = 0; i < 40; i = i + 1)
		{
			krugZaVaranje[i].SetActive(false);
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			srce[i].SetActive(false);
			srceCelo[i].SetActive(false);
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			krugZaVaranjeSrce[i].SetActive(false);
		}
		
		for (int i = 0; i < 9; i = i + 1)
		{
			zivotinje[i].SetActive(false);
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			sidro[i].SetActive(false);
			sidroCelo[i].SetActive(false);
			prikazSidraZaBrodove[i].SetActive(false);
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			krugZaVaranjeSidro[i].SetActive(false);
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			brodovi[i].SetActive(false);
		}
		
		for (int i = 0; i < 6; i = i + 1)
		{
			podlogaZaPrikazPredmeta[i].SetActive(false);
		}
		
		slikaZaIspisPredmeta.SetActive(false);
		slikaZaIspisPredmetaKadaPadaju.SetActive(false);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
		slikaZaOstaleTextoveULevelu.SetActive(false);
		
		slikaZaHint.SetActive(false);
		
		for (int i = 0; i < 8; i = i + 1)
		{
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		for (int i = 0; i < 40; i = i + 1)
		{
			prikazPoena[i].SetActive(false);
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
			prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			prikazPoenaSrce[i].SetActive(false);
			prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			prikazPoenaSidro[i].SetActive(false);
			prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		// These loops use the same bounds as the arrays filled during zoom and scoring, so each
		// array must hold at least that many elements.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i = i + 1)
		{
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}

		for (int i = 0; i < 600; i = i + 1)
		{
			prikazZvezdicaPoenSrce[i].SetActive(false);
		}
		
		for (int i = 0; i < 600; i = i + 1)
		{
			prikazZvezdicaPoenSidro[i].SetActive(false);
		}
		
		leaveCurrentLevelPozadina.SetActive(false);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
		leaveCurrentLevelYes.SetActive(false);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
		leaveCurrentLevelNo.SetActive(false);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);
		
		timesUpPozadina.SetActive(false);
		timesUpPozadinaSkrivenaLokacija.SetActive(false);
		timesUpTryAgain.SetActive(false);
		timesUpTryAgainSkrivenaLokacija.SetActive(false);
		
		levelFinishedPozadina.SetActive(false);
		
		levelFinishedZvezdicaPredmetiGhost.SetActive(false);
		levelFinishedZvezdicaSrceGhost.SetActive(false);
		levelFinishedZvezdicaSidroGhost.SetActive(false);
		levelFinishedZvezdicaPredmeti.SetActive(false);
		levelFinishedZvezdicaSrce.SetActive(false);
		levelFinishedZvezdicaSidro.SetActive(false);
		levelFinishedContinue.SetActive(false);
		
		watchOutPozadina.SetActive(false);
		watchOutPozadinaSkrivenaLokacija.SetActive(false);
		watchOutOK.SetActive(false);
		watchOutOKSkrivenaLokacija.SetActive(false);
		watchOutStrelica.SetActive(false);
		watchOutStrelicaSkrivenaLokacija.SetActive(false);
		
		relaxedModePozadina.SetActive(false);
		relaxedModePozadinaSkrivenaLokacija.SetActive(false);
		relaxedModeOK.SetActive(false);
		relaxedModeOKSkrivenaLokacija.SetActive(false);
		relaxedModeToggleSkrivenaLokacija.SetActive(false);
		slikaZaLevelTimedRelaxedMode.SetActive(false);
		
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i = i + 1)
		{
			zvezdicaScore[i].SetActive(false);
		}
		
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i = i + 1)
		{
			zvezdicaTime[i].SetActive(false);
		}
		
		// Clears the level-completed texts so the next completion starts with empty text.
		textLevelCompletedPoints.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
		
		slikaZaTextLevelCompleted.SetActive(false);
		
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
		klikUPrazno.SetActive(false);
		klikUPraznoSkriveneLokacije.SetActive(false);
		
		podlogaZaPrikazZivotinja.SetActive(false);
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);
		slikaZaIspisImenaZivotinja.SetActive(false);
		
		// Album entries for every animal are hidden, both the picture and its silhouette, up to
		// UKUPAN_BROJ_SVIH_ZIVOTINJA.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i = i + 1)
		{
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
		
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		
		for (int i = 0; i < 60; i = i + 1)
		{
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}

		levelFinishedDobijenaSlikaPozadina.SetActive(false);
		levelFinishedDobijenaSlikaOK.SetActive(false);
		levelFinishedSlikaZaPrikazSlike.SetActive(false);
		
	}

	/// <summary>
	/// Restarts the fade-in timer from zero.
	/// </summary>
	public void SetTimeOfAnimationFadeInToZero()
	{
		timeOfAnimationFadeIn = 0;
	}
	
	/// <summary>
	/// Sets the colour of the level's sprites, texts and hint images to black with alpha 0, so they
	/// stay invisible even while active. Renderer.material gives each renderer its own material
	/// instance, so only that object is tinted.
	/// </summary>
	public void LevelZatamni()
	{
		pozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

		hintHint.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

		zoomIn.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		albumBrodova.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		score.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		time.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		
		for (int i = 0; i < 30; i = i + 1)
		{
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		for (int i = 0; i < 10; i = i + 1)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}

		// GetComponentsInChildren without includeInactive returns only Images on active objects,
		// so Images on inactive children keep their colour. The result is stored in the images
		// field.
		images = slikaZaHint.GetComponentsInChildren<Image>();
		foreach (Image image in images)
		{
			image.color = new Color(0, 0, 0, 0);
		}
		
		// Only item slots 0 to 29 and their cheat circles are made transparent here; items 30 to
		// 39 keep their current colour.
		for (int i = 0; i < 30; i = i + 1)
		{
			predmeti[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		
		for (int i = 0; i < 30; i = i + 1)
		{
			krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		
		for (int i = 0; i < 6; i = i + 1)
		{
			ispisPredmeta[i].color = new Color(0, 0, 0, 0);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		
		for (int i = 0; i < 4; i = i + 1)
		{
			ispisPreostalogBrojaPredmeta[i].color = new Color(0, 0, 0, 0);
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			srce[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			srceCelo[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			sidro[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		
		for (int i = 0; i < 9; i = i + 1)
		{
			zivotinje[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		
		for (int i = 0; i < 3; i = i + 1)
		{
			brodovi[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		
		for (int i = 0; i < 8; i = i + 1)
		{
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		
		// The score and time texts are made transparent too, matching the HUD positions set in
		// LevelAktiviraj.
		textScore.color = new Color(0, 0, 0, 0);
		textTime.color = new Color(0, 0, 0, 0);		
	}
}
