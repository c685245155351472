/*
 * Part of the Level04 MonoBehaviour that switches the level's scene objects on and off, prepares
 * the state for the zoom animations, and blanks everything out for a fade. LevelAktiviraj shows
 * the background and HUD and the items, hearts and anchors the current player has not yet found.
 * With cheats on, it also shows circles around them. It then recounts what has been found and
 * writes the "found/total" labels. LevelDeaktiviraj hides every element and puts the sorting
 * orders back to 1. Each zoom pair works in two steps: the start method resets
 * timeOfAnimationZoomIn and raises a flag, and the end method saves the current positions into the
 * UVECAN arrays, zeroes the background centre and clears the flag. LevelZatamni paints every
 * renderer, image and text fully transparent.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public partial class Level04 : MonoBehaviour
{
	/*
	 * SKALIRANJE ISPISA PREDMETA: ********************************************************************************************?
	 */
	public void PostaviSkaliranjeIspisaPredmeta()
	{
		// Runs over all 40 names: indices 0–29 belong to the normal location and 30–39 to the
		// hidden one. Every character counts as the same fixed width, PROSECNA_SIRINA_SLOVA, so
		// the estimate is just the name's length times that width.
		for (int i = 0; i < 40; i++)
		{
			// Reset for each item so the widths of earlier names do not build up.
			float UkupnaSirinaPredmetaUPixelima = 0;
			string StringZaObradu = imenaSvihPredmeta[i];
			// The character itself is never read; only the number of characters changes the
			// result.
			foreach (char KarakterZaObradu in StringZaObradu)
			{
				UkupnaSirinaPredmetaUPixelima = UkupnaSirinaPredmetaUPixelima + PROSECNA_SIRINA_SLOVA;
			}
			// 420 pixels is the widest a name may be drawn. For example, a name whose estimate is
			// 600 is stored with width 420 and scale 420 / 600 = 0.7, so the text is shrunk to
			// fit.
			if (UkupnaSirinaPredmetaUPixelima > 420)
			{
				sirinaIspisaPredmetaUPixelima[i] = 420;
				// UkupnaSirinaPredmetaUPixelima is a float, so this is float division. The scale
				// falls below 1 only on this branch.
				scaleIspisaPredmeta[i] = 420 / UkupnaSirinaPredmetaUPixelima;
			}
			else
			{
				// Names that fit keep their estimated width and are not scaled. An empty name
				// gives a width of 0 and a scale of 1.
				sirinaIspisaPredmetaUPixelima[i] = UkupnaSirinaPredmetaUPixelima;
				scaleIspisaPredmeta[i] = 1.0f;
			}
		}
	}
	/*
	 * *******************************************************************************************? SKALIRANJE ISPISA PREDMETA
	 */
	
	/*
	 * ZUMIRANJE I VRACANJE NAZAD, NORMALNA LOKACIJA: *************************************************************************?
	 */
	public void PostaviPocetnuPozicjiuElemenataZumiranja()
	{
		// Only the animation timer and the flag change here. No positions are touched when the
		// zoom starts.
		timeOfAnimationZoomIn = 0;
		
		zumiranjeUkljuceno = true;
	}
	/// <summary>
	/// Finishes the normal-location zoom. It saves the current position of each zoomable element
	/// into the matching UVECAN array, then records the background centre and resets it to 0.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranja()
	{
		timeOfAnimationZoomIn = 0;
		
		// Only the first 30 items are copied here. Items 30–39 belong to the hidden location and
		// are copied by PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija.
		for (int i = 0; i < 30; i++)
		{
			// Item and point-label positions are copied in the same pass because both sets of
			// arrays use the same item index.
			PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
			
			POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
			POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
		}

		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		
		for (int i = 0; i < 30; i++)
		{
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
		}

		for (int i = 0; i < 10; i++)
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
		}
		
		// The number of point stars depends on BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both
		// the source and destination arrays must hold at least that many entries.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
			ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];
		}
		
		for (int i = 0; i < 3; i++)
		{
			SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];
			
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
		}

		// There are 600 star positions for each set of heart points, and the anchor points below
		// also use 600. Both the source and destination arrays need at least 600 entries.
		for (int i = 0; i < 600; i++)
		{
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
		}

		for (int i = 0; i < 3; i++)
		{
			SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSidra[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSidra[i];
			
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSidro[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSidro[i];
		}

		for (int i = 0; i < 600; i++)
		{
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSidro[i];
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSidro[i];
		}
		
		// The centre must be copied before it is zeroed; reversing these steps would save 0 as the
		// zoomed centre.
		pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
		pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
		
		pozadinaCentarXOsa = 0;
		pozadinaCentarYOsa = 0;
		
		// The flag is cleared only after every snapshot is taken.
		zumiranjeUkljuceno = false;
	}
	/*
	 * *************************************************************************? ZUMIRANJE I VRACANJE NAZAD, NORMALNA LOKACIJA
	 */
	
	/*
	 * ZUMIRANJE I VRACANJE NAZAD, SKRIVENA LOKACIJA: *************************************************************************?
	 */
	public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
	{
		// Same as the normal-location start, but it raises the flag for the hidden location
		// instead.
		timeOfAnimationZoomIn = 0;
		
		zumiranjeUkljucenoSkrivenaLokacija = true;
	}
	/// <summary>
	/// Finishes the hidden-location zoom. Only the hidden location's ten items and its own
	/// background centre are saved and reset.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
	{
		timeOfAnimationZoomIn = 0;
		
		// Indices 30–39 are the ten items placed in the hidden background. Their arrays must
		// therefore have at least 40 entries.
		for (int i = 30; i < 40; i++)
		{
			PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];

			POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
			POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
		}
		
		// The centre is saved first and then zeroed, in the same order as in the normal-location
		// variant.
		skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
		skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;

		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;

		zumiranjeUkljucenoSkrivenaLokacija = false;
	}
	/*
	 * *************************************************************************? ZUMIRANJE I VRACANJE NAZAD, SKRIVENA LOKACIJA
	 */
	
	/*
	 * AKTIVIRAJ LEVEL: *******************************************************************************************************?
	 */
	public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
	{
		// The score and time texts are put back at fixed HUD coordinates every time the level is
		// activated.
		textScore.transform.localPosition = new Vector3(-887, 491, 0);
		textTime.transform.localPosition = new Vector3(582, 491, 0);

		// These are local copies of the parameters; LocalCheatOn always holds the same value as
		// cheatOn.
		bool LocalCheatOn = cheatOn;
		int LocalCheatOnSwitch = cheatOnSwitch;

		pozadina.SetActive(true);
		
		// The port to the hidden background is shown only when a hidden item is there to be found.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
		{
			portDoSkrivenePozadine.SetActive(true);
		}	
		else
		{
			portDoSkrivenePozadine.SetActive(false); //Sakrivam njegov krug, zbog odsustva skrivenog predmeta u skrivenoj pozadini.
		}
		
		// When cheats are on and the switch is 2 or more, the port is forced visible and its
		// circle is shown, which overrides the choice just made. Otherwise only the circle is
		// hidden and the earlier choice stands.
		if (cheatOn == true && LocalCheatOnSwitch >= 2)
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
		// The hidden location's zoom button always starts hidden, while the normal zoom button is
		// shown.
		zoomInSkrivenaLokacija.SetActive(false);
		backToMainMenu.SetActive(true);
		albumZivotinja.SetActive(true);
		albumBrodova.SetActive(true);
		score.SetActive(true);
		time.SetActive(true);

		//Predmeti za ispis u levelu: ------------------------------------START
		for (int i = 0; i < 30; i++)
		{
			// Only the 30 normal-location items are handled here. A found flag of 1 hides the
			// item; any other value shows it. The predmetiCeli object is hidden in both cases.
			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
			{
				predmeti[i].SetActive(false); //Dati predmet, ako je nadjen, one mu se sakrije prvo.
				predmetiCeli[i].SetActive(false);
			}
			else
			{
				predmeti[i].SetActive(true); 
				predmetiCeli[i].SetActive(false);
			}    
			// The cheat circle is turned off first, so it can end up on only through the check
			// below.
			krugZaVaranje[i].SetActive(false);
			
			// The circle appears only when all of these hold: cheats are on, the item is marked as
			// sought, and it has not been found yet.
			if (LocalCheatOn == true && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				// It also requires the item's index to be one of the six entries in
				// nizIndexaDaLiSeTraziDatiPredmet. For example, if entry 2 holds 17, item 17 gets
				// its circle. A duplicate entry just sets the circle active twice.
				for (int j = 0; j < 6; j++)
				{
					if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
					{
						krugZaVaranje[i].SetActive(true); //Za dati predmet ovde se aktivira njegov krug samo ako se trazi, ako ga jos nismo nasli, i ako je medju trazenim predmetima.
					}
				}
			} 
		}
		//Predmeti za ispis u levelu: ------------------------------------END
		
		//Srca/Sidra za ispis u levelu: ----------------------------------START
		for (int i = 0; i < 3; i++)
		{
			// The anchor circles are set here and set again with the same test further down. The
			// second pass gives the same result, so the final state does not depend on this first
			// one.
			krugZaVaranjeSidro[i].SetActive(false);
			
			if (LocalCheatOn == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
			{
				krugZaVaranjeSidro[i].SetActive(true); //Za dato sidro ovde se aktivira njegov krug samo ako ga jos nismo nasli.
			}
		}
		
		for (int i = 0; i < 3; i++)
		{
			// Only hearts not yet found are turned on. A found heart is left in whatever active
			// state it already had; LevelDeaktiviraj turns it off.
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
			{
				srce[i].SetActive(true);
				srceCelo[i].SetActive(false);
			}
		}
		
		for (int i = 0; i < 3; i++)
		{
			krugZaVaranjeSrce[i].SetActive(false);
			
			if (LocalCheatOn == true && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
			{
				krugZaVaranjeSrce[i].SetActive(true); //Za dato srce ovde se aktivira njegov krug samo ako ga jos nismo nasli.
			}
		}

		for (int i = 0; i < 3; i++)
		{
			// Anchors follow the same rule as hearts: unfound ones are shown, and found ones are
			// left untouched.
			if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
			{
				sidro[i].SetActive(true);
				sidroCelo[i].SetActive(false);
			}
		}
		
		for (int i = 0; i < 3; i++)
		{
			krugZaVaranjeSidro[i].SetActive(false);
			
			if (LocalCheatOn == true && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
			{
				krugZaVaranjeSidro[i].SetActive(true); //Za dato sidro ovde se aktivira njegov krug samo ako ga jos nismo nasli.
			}
		}
		//Srca/Sidra za ispis u levelu: ----------------------------------END
		
		//Hint: ----------------------------------START
		if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
		{
			hintHint.SetActive(true);
		}
		else
		{
			hintHint.SetActive(false);
		}
		//Hint: ----------------------------------END
		
		//Slika za ispis predmeta, slika za ispis preostalog broja predmeta, slicica za level status: ----------------------------------START
		slikaZaIspisPredmeta.SetActive(true);
		slikaZaIspisPredmetaKadaPadaju.SetActive(true);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
		slikaZaOstaleTextoveULevelu.SetActive(true);
		//Slika za ispis predmeta, slika za ispis preostalog broja predmeta, slicica za level status: ----------------------------------END
		
		//Hint zvezdice: ----------------------------------START
		for (int i = 0; i < 8; i++)
		{
			// Hint stars for both locations always start hidden. The hint itself turns them on
			// later.
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
		}
		//Hint zvezdice: ----------------------------------END
		
		//Inicijalni broj nadjenih predmeta, srca, sidra: ----------------------------------START
		int brojNadjenihPredmeta = 0;
		// This count runs over all 40 items, including the hidden location's. The label shows the
		// count, then the localized separator string, then the fixed 15. For example, 7 found
		// items produce "7", the separator and "15".
		for (int i = 0; i < 40; i++)
		{
			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1)
			{
				brojNadjenihPredmeta++;
			}
		}
		// This stores the found-item count that the rest of the level works from; the label below
		// is built from it.
		brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmeta;
		ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
		
		int brojNadjenihSrca = 0;
		for (int i = 0; i < 3; i++)
		{
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1)
			{
				brojNadjenihSrca++;
			}
		}
		brojNadjenihSrcaUOvomLevelu = brojNadjenihSrca;
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu; //Uvek kada se pokrene level, ovaj broj mora da bude jednak broju nadjenih srca.
		// Label 0 shows hearts, label 2 shows items, and label 3 shows anchors, each out of its
		// fixed total. Label 1 is not written here.
		ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrca) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		
		int brojNadjenihSidra = 0;
		for (int i = 0; i < 3; i++)
		{
			if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1)
			{
				brojNadjenihSidra++;
			}
		}
		brojNadjenihSidraUOvomLevelu = brojNadjenihSidra;
		ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidra) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		
		//Prikaz sidra na krmi brodova: ----------------------------START
		for (int i = 0; i < 3; i++)
		{
			// Shows the anchor display on the first N ships, where N is the number of anchors
			// found. With 2 found, displays 0 and 1 are shown and display 2 is left as it was.
			if (brojNadjenihSidraUOvomLevelu > i)
			{
				prikazSidraZaBrodove[i].SetActive(true);
			}
		}
		//Prikaz sidra na krmi brodova: ----------------------------END

		watchOutJeAktiviran = false;
	}
	/// <summary>
	/// A new game fills the hint charge to the full time, so the hint check in LevelAktiviraj finds
	/// it ready at once. A continued game keeps the charge it had saved.
	/// </summary>
	public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
	{
		if (nastavljaSePrethodnaIgra == false)
		{
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
	}
	/*
	 * *******************************************************************************************? AKTIVIRAJ LEVEL
	 */
	
	/*
	 * DEAKTIVIRAJ LEVEL: *****************************************************************************************************?
	 */
	public void LevelDeaktiviraj()
	{
		// Turns off every element the level uses, including the menus, dialogs and albums that
		// LevelAktiviraj never shows.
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
		
		for (int i = 0; i < 30; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
		
		for (int i = 0; i < 10; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}

		// All 40 items are cleared here, not just the 30 that LevelAktiviraj shows. Each sorting
		// order is reset to 1 so that a raised draw order does not carry into the next activation.
		for (int i = 0; i < 40; i++)
		{
			predmeti[i].SetActive(false);
			predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
			predmetiCeli[i].SetActive(false);
			predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		for (int i = 0; i < 40; i++)
		{
			krugZaVaranje[i].SetActive(false);
		}
		
		for (int i = 0; i < 3; i++)
		{
			srce[i].SetActive(false);
			srceCelo[i].SetActive(false);
		}

		for (int i = 0; i < 3; i++)
		{
			krugZaVaranjeSrce[i].SetActive(false);
		}
		
		// The nine animal objects are shown elsewhere; they are only hidden here.
		for (int i = 0; i < 9; i++)
		{
			zivotinje[i].SetActive(false);
		}
		
		for (int i = 0; i < 3; i++)
		{
			sidro[i].SetActive(false);
			sidroCelo[i].SetActive(false);
			
			// This is the same index range as the anchors, so each ship's anchor display is hidden
			// along with its anchor.
			prikazSidraZaBrodove[i].SetActive(false); //Prikaz sidra na krmi brodova
		}

		for (int i = 0; i < 3; i++)
		{
			krugZaVaranjeSidro[i].SetActive(false);
		}
		
		for (int i = 0; i < 3; i++)
		{
			brodovi[i].SetActive(false);
		}
		
		for (int i = 0; i < 6; i++)
		{
			podlogaZaPrikazPredmeta[i].SetActive(false);
		}
		slikaZaIspisPredmeta.SetActive(false);
		slikaZaIspisPredmetaKadaPadaju.SetActive(false);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
		slikaZaOstaleTextoveULevelu.SetActive(false);
		
		slikaZaHint.SetActive(false);
		for (int i = 0; i < 8; i++)
		{
			zvezdicaZaHint[i].SetActive(false);
			zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
			
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		for (int i = 0; i < 40; i++)
		{
			// Point labels for both locations are hidden, and their draw order is reset to 1, the
			// same as the items.
			prikazPoena[i].SetActive(false);
			prikazPoenaSkrivenaLokacija[i].SetActive(false);
			prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		for (int i = 0; i < 3; i++)
		{
			prikazPoenaSrce[i].SetActive(false);
			prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
		}	
		for (int i = 0; i < 3; i++)
		{
			prikazPoenaSidro[i].SetActive(false);
			prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
		}	
		// The point-star loops use the same bounds as the zoom snapshot: the constant count for
		// item points, and 600 for hearts and 600 for anchors.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}	
		for (int i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSrce[i].SetActive(false);
		}	
		for (int i = 0; i < 600; i++)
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

		// The number of result stars per group comes from two constants, so the zvezdicaScore and
		// zvezdicaTime arrays must be at least that long.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			zvezdicaScore[i].SetActive(false);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			zvezdicaTime[i].SetActive(false);
		}
		
		// The level-completed texts are emptied rather than hidden, so old results do not show up
		// when the panel appears again.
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
		// Every album page is hidden, both the picture and its silhouette.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
		
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		// The ship album has 60 pages, and each has a picture and a silhouette.
		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
		
		levelFinishedDobijenaSlikaPozadina.SetActive(false);
		levelFinishedDobijenaSlikaOK.SetActive(false);
		levelFinishedSlikaZaPrikazSlike.SetActive(false);
	}
	/*
	 * *****************************************************************? DEAKTIVIRAJ LEVEL
	 */
	
	/*
	 * ZATAMNI LEVEL: *********************************************************************************************************?
	 */
	public void SetTimeOfAnimationFadeInToZero()
	{
		// Restarts the fade timer from zero. It is kept separate from LevelZatamni, so the timer
		// and the colours can be reset independently.
		timeOfAnimationFadeIn = 0.0f;
	}
	/// <summary>
	/// Sets a fully transparent black colour, alpha 0, on each element. Active objects stay active
	/// but are drawn invisible.
	/// </summary>
	public void LevelZatamni()
	{
		// In Unity, reading Renderer.material gives that renderer its own copy of the material, so
		// this change affects only this object.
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
		
		// The hidden background and its port, frame and stars are blanked here too, even while
		// they are inactive, so they are transparent when they are next shown.
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

		for (int i = 0; i < 30; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		
		for (int i = 0; i < 10; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		
		//Hint zvezdice: ----------------------------------START
		images = slikaZaHint.GetComponentsInChildren<Image>();
	
		// GetComponentsInChildren includes slikaZaHint's own Image and, by default, only active
		// children. Inactive child images keep their old colour.
		foreach (Image img in images)
		{
			img.color = new Color(0, 0, 0, 0);
		}
		//Hint zvezdice: ----------------------------------END
		
		//Predmeti za ispis u levelu: ------------------------------------START
		for (int i = 0; i < 30; i++)
		{
			// Only the 30 normal-location items are blanked here, the same range LevelAktiviraj
			// shows.
			predmeti[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		for (int i = 0; i < 30; i++)
		{
			krugZaVaranje[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		for (int i = 0; i < 3; i++)
		{
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		for (int i = 0; i < 3; i++)
		{
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		//Predmeti za ispis u levelu: ------------------------------------END
		
		//Slika za ispis predmeta: ------------------------------------START
		for (int i = 0; i < 6; i++)
		{
			// These are the six item-name texts and the panels behind them.
			ispisPredmeta[i].color = new Color(0, 0, 0, 0);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		//Slika za ispis predmeta: ------------------------------------END
		
		//Slika za ispis preostalog broja predmeta, slicica za level status: ------------------------------------START
		for (int i = 0; i < 4; i++)
		{
			// All four count labels are blanked, including label 1, which LevelAktiviraj does not
			// write.
			ispisPreostalogBrojaPredmeta[i].color = new Color(0, 0, 0, 0);
		}
		//Slika za ispis preostalog broja predmeta, slicica za level status: ------------------------------------END
		
		//Srca za ispis u levelu: ------------------------------------START
		for (int i = 0; i < 3; i++)
		{
			srce[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			srceCelo[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		//Srca za ispis u levelu: ------------------------------------END
		
		//Sidra za ispis u levelu: ------------------------------------START
		for (int i = 0; i < 3; i++)
		{
			sidro[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			sidroCelo[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0); //Prikaz sidra na krmi brodova
		}
		//Sidra za ispis u levelu: ------------------------------------END
		
		//Zivotinje za ispis u levelu: ------------------------------------START
		for (int i = 0; i < 9; i++)
		{
			zivotinje[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		//Zivotinje za ispis u levelu: ------------------------------------END
		
		//Brodovi za ispis u levelu: ------------------------------------START
		for (int i = 0; i < 3; i++)
		{
			brodovi[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		//Brodovi za ispis u levelu: ------------------------------------END
		
		//Hint zvezdice: ------------------------------------START
		for (int i = 0; i < 8; i++)
		{
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}
		//Hint zvezdice: ------------------------------------END
		
		//Score i time text: ------------------------------------START
		textScore.color = new Color(0, 0, 0, 0);
		// The score and time texts are UI text colours rather than materials, so they are set
		// directly.
		textTime.color = new Color(0, 0, 0, 0);
		//Score i time text: ------------------------------------END
	}
	/*
	 * *****************************************************************? ZATAMNI LEVEL
	 */
}
