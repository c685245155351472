/*
 * Manages a level's scene objects across its life. LevelAktiviraj shows the level and sets each
 * item, heart and anchor from the player's found and sought flags. LevelDeaktiviraj hides
 * everything and resets sorting orders. LevelZatamni makes the renderers and texts fully
 * transparent. The zoom methods come in start and end pairs: the start method resets the shared
 * zoom timer and raises a flag, and the end method copies the current positions into the
 * enlarged-coordinate arrays. PostaviSkaliranjeIspisaPredmeta precomputes a display width and
 * scale for each of the 40 item names.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour {
	
	/// <summary>
	/// Estimates each name's width as its character count times PROSECNA_SIRINA_SLOVA, because the
	/// width of each glyph is not measured. A name wider than 420 pixels is capped at 420 and
	/// scaled down to fit. For example, a name estimated at 600 pixels stores a width of 420 and a
	/// scale of 420 / 600 = 0.7. An empty name gives a width of 0 and a scale of 1.
	/// </summary>
	public void PostaviSkaliranjeIspisaPredmeta() {
		// Walks all 40 slots, so imenaSvihPredmeta and both output arrays must hold at least 40
		// entries.
		for (int i = 0; i < 40; i++) {
			float sirinaUPixelima = 0.0f;
			string imeSlova = imenaSvihPredmeta[i];
			char slovo;
			for (int j = 0; j < imeSlova.Length; j++) {
				slovo = imeSlova[j];
				sirinaUPixelima += PROSECNA_SIRINA_SLOVA;
			}
			// The 420-pixel cap also keeps the division safe, because this branch runs only when
			// the width is positive.
			if (sirinaUPixelima > 420.0f) {
				sirinaIspisaPredmetaUPixelima[i] = 420.0f;
				scaleIspisaPredmeta[i] = 420.0f / sirinaUPixelima;
			} else {
				sirinaIspisaPredmetaUPixelima[i] = sirinaUPixelima;
				scaleIspisaPredmeta[i] = 1.0f;
			}
		}
	}
	
	/// <summary>
	/// Starts a zoom on the main location by restarting timeOfAnimationZoomIn from zero and setting
	/// zumiranjeUkljuceno.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranja() {
		timeOfAnimationZoomIn = 0.0f;
		zumiranjeUkljuceno = true;
	}
	
	/// <summary>
	/// Ends a zoom on the main location. It snapshots the current positions of items 0–29, their
	/// points, the port, the port's stars, the point stars, the hearts and the anchors into the
	/// enlarged-coordinate arrays. It then moves the background centre into the enlarged fields and
	/// clears the flag.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranja() {
		timeOfAnimationZoomIn = 0.0f;
		// predmeti
		for (int i = 0; i < 30; i++) {
			PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
			
			POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
			POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
		}
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		
		for (int i = 0; i < 30; i++) {
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i];
		}
		for (int i = 0; i < 10; i++) {
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
		}
		
		// zvezdice poena
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			ZVEZDICA_POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoen[i];
			ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoen[i];
		}
		
		// srca		
		for (int i = 0; i < 3; i++) {
			SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSrca[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSrca[i];
			
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSrce[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSrce[i];
		}
		// The heart point-star arrays are copied in full, so both must hold 600 entries.
		for (int i = 0; i < 600; i++) {
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSrce[i];
			ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSrce[i];
		}

		// sidra
		for (int i = 0; i < 3; i++) {
			SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXSidra[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYSidra[i];
			
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoenSidro[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoenSidro[i];
		}
		for (int i = 0; i < 600; i++) {
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXZvezdicaPoenSidro[i];
			ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYZvezdicaPoenSidro[i];
		}
		
		// The centre must be saved into the enlarged fields before the next lines zero it, or the
		// zoomed centre would be lost.
		pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
		pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;
		
		pozadinaCentarXOsa = 0.0f;
		pozadinaCentarYOsa = 0.0f;
		
		zumiranjeUkljuceno = false;
	}
	
	/// <summary>
	/// Starts a zoom on the hidden location. It uses the same timeOfAnimationZoomIn timer as the
	/// main zoom, but a separate flag.
	/// </summary>
	public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija() {
		timeOfAnimationZoomIn = 0.0f;
		zumiranjeUkljucenoSkrivenaLokacija = true;
	}
	
	/// <summary>
	/// Ends a zoom on the hidden location. It copies only item slots 30–39 and their points, then
	/// saves and zeroes the hidden background centre in the same order as the main variant.
	/// </summary>
	public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija() {
		timeOfAnimationZoomIn = 0.0f;
		// predmeti
		for (int i = 30; i < 40; i++) {
			PREDMET_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPredmeta[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPredmeta[i];
			
			POEN_UVECAN_KOORDINATA_X[i] = aktuelnaPozicijaXPoen[i];
			POEN_UVECAN_KOORDINATA_Y[i] = aktuelnaPozicijaYPoen[i];
		}
		
		skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
		skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;
		
		skrivenaPozadinaCentarXOsa = 0.0f;
		skrivenaPozadinaCentarYOsa = 0.0f;
		
		zumiranjeUkljucenoSkrivenaLokacija = false;
	}
	
	/// <summary>
	/// Shows the level's interface and background. The score and time texts are placed at fixed
	/// local positions. Items, hearts and anchors are then activated or hidden from the current
	/// player's progress flags. The cheat circles appear only when cheatOn is true.
	/// </summary>
	public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch) {
		textScore.transform.localPosition = new Vector3(-887.0f, 491.0f, 0.0f);
		textTime.transform.localPosition = new Vector3(582.0f, 491.0f, 0.0f);
		
		bool cheat = cheatOn;
		int cheatSwitch = cheatOnSwitch;
		
		pozadina.SetActive(true);
		
		// The port to the hidden background shows only if a hidden item is left there. The cheat
		// check below runs afterwards, so it can only force the port on and never hides it.
		if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true) {
			portDoSkrivenePozadine.SetActive(true);
		} else {
			portDoSkrivenePozadine.SetActive(false);
		}
		
		// A cheatOnSwitch of 2 or more shows the port's cheat circle and forces the port visible
		// even when no hidden item remains.
		if (cheatOn == true && cheatSwitch >= 2) {
			krugZaVaranjePortaSkrivenePozadine.SetActive(true);
			portDoSkrivenePozadine.SetActive(true);
		} else {
			krugZaVaranjePortaSkrivenePozadine.SetActive(false);
		}

		podlogaZaHint.SetActive(true);
		slikaZaHint.SetActive(true);
		podlogaZaImenaPredmeta.SetActive(true);
		zoomIn.SetActive(true);
		// The hidden-location zoom button always starts hidden, because activation opens the main
		// location.
		zoomInSkrivenaLokacija.SetActive(false);
		backToMainMenu.SetActive(true);
		albumZivotinja.SetActive(true);
		albumBrodova.SetActive(true);
		score.SetActive(true);
		time.SetActive(true);
		
		// For the 30 main-location items, an unfound item's normal sprite is shown, and the whole
		// variant is always hidden. A cheat circle lights only for an item that is sought and not
		// yet found, and whose index appears among the first six entries of
		// nizIndexaDaLiSeTraziDatiPredmet.
		for (int i = 0; i < 30; i++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
				predmeti[i].SetActive(false); predmetiCeli[i].SetActive(false);
			} else {
				predmeti[i].SetActive(true); predmetiCeli[i].SetActive(false);
			}
			krugZaVaranje[i].SetActive(false);
			if ((cheat == true) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) {
				for (int j = 0; j < 6; j++) {
					if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
						krugZaVaranje[i].SetActive(true);
					}
				}
			}
			
		}
		
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSidro[i].SetActive(false);
			if ((cheat == true) && (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)) {
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}
		
		// Only unfound hearts are activated. Found hearts are left in whatever state they already
		// have.
		for (int i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
				srce[i].SetActive(true); srceCelo[i].SetActive(false);
			}
		}

		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSrce[i].SetActive(false);
			if ((cheat == true) && (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)) {
				krugZaVaranjeSrce[i].SetActive(true);
			}
		}

		for (int i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
				sidro[i].SetActive(true); sidroCelo[i].SetActive(false);
			}
		}
		
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSidro[i].SetActive(false);
			if ((cheat == true) && (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)) {
				krugZaVaranjeSidro[i].SetActive(true);
			}
		}
		
		// The hint indicator shows only once the charge time has reached
		// UKUPNO_VREME_PUNJENJA_HINT.
		if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
			hintHint.SetActive(true);
		} else {
			hintHint.SetActive(false);
		}
		
		slikaZaIspisPredmeta.SetActive(true);
		slikaZaIspisPredmetaKadaPadaju.SetActive(true);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
		slikaZaOstaleTextoveULevelu.SetActive(true);
		
		// The hint stars for both locations start hidden on every activation.
		for (int i = 0; i < 8; i++) {
			zvezdicaZaHint[i].SetActive(false); zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
		}
		
		// Counts found items over all 40 slots, including the hidden-location slots 30–39. The
		// total is shown against a fixed 15. For example, 7 found items display as 7, then the
		// localised separator, then 15.
		int brojNadjenihPredmeta = 0;
		for (int i = 0; i < 40; i++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 1) {
				brojNadjenihPredmeta++;
			}
		}
		brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmeta;
		
		// The count labels are indexed by slot: slot 2 holds items, slot 0 hearts and slot 3
		// anchors. Slot 1 is not written here.
		ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);

		int brojNadjenihSrca = 0;
		for (int i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 1) {
				brojNadjenihSrca++;
			}
		}
		brojNadjenihSrcaUOvomLevelu = brojNadjenihSrca;
		// The number of animated animals is seeded from the number of hearts found.
		brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
		ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);

		int brojNadjenihSidra = 0;
		for (int i = 0; i < 3; i++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro[i] == 1) {
				brojNadjenihSidra++;
			}
		}
		brojNadjenihSidraUOvomLevelu = brojNadjenihSidra;
		ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		
		// Shows one anchor marker per anchor found. For example, with 2 found, markers 0 and 1 are
		// activated. Markers at higher indices are not touched here and keep the hidden state set
		// by LevelDeaktiviraj.
		for (int i = 0; i < 3; i++) {
			if (brojNadjenihSidraUOvomLevelu > i) {
				prikazSidraZaBrodove[i].SetActive(true);
			}
		}
		
		watchOutJeAktiviran = false;
	}
	
	/// <summary>
	/// Fills the hint charge only for a new game. When a previous game continues, its charge is
	/// kept.
	/// </summary>
	public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra) {
		if (nastavljaSePrethodnaIgra == false) {
			trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		}
	}
	
	/// <summary>
	/// Hides every object the level uses, covering both the main and hidden locations, the dialogs
	/// and the albums. Sprite sorting orders are reset to 1 so that a later activation starts from
	/// the base order.
	/// </summary>
	public void LevelDeaktiviraj() {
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
		
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
	
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}
		
		// Covers all 40 item slots, unlike activation, which handles only the first 30. Items in
		// the hidden location are therefore hidden and reset as well.
		for (int i = 0; i < 40; i++) {
			predmeti[i].SetActive(false); predmeti[i].GetComponent<Renderer>().sortingOrder = 1;
			predmetiCeli[i].SetActive(false); predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 1;
		}		
		for (int i = 0; i < 40; i++) {
			krugZaVaranje[i].SetActive(false);
		}
		for (int i = 0; i < 3; i++) {
			srce[i].SetActive(false); srceCelo[i].SetActive(false);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSrce[i].SetActive(false);
		}
		for (int i = 0; i < 9; i++) {
			zivotinje[i].SetActive(false);
		}
		for (int i = 0; i < 3; i++) {
			sidro[i].SetActive(false); sidroCelo[i].SetActive(false); prikazSidraZaBrodove[i].SetActive(false);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSidro[i].SetActive(false);
		}
		for (int i = 0; i < 3; i++) {
			brodovi[i].SetActive(false);
		}
		
		for (int i = 0; i < 6; i++) {
			podlogaZaPrikazPredmeta[i].SetActive(false);
		}
		slikaZaIspisPredmeta.SetActive(false);		
		slikaZaIspisPredmetaKadaPadaju.SetActive(false);
		slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
		slikaZaOstaleTextoveULevelu.SetActive(false);	
		
		slikaZaHint.SetActive(false);
		for (int i = 0; i < 8; i++) {
			zvezdicaZaHint[i].SetActive(false); zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 1;
			zvezdicaZaHintSkriveneLokacije[i].SetActive(false); zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		for (int i = 0; i < 40; i++) {
			prikazPoena[i].SetActive(false); prikazPoenaSkrivenaLokacija[i].SetActive(false);
			prikazPoena[i].GetComponent<Renderer>().sortingOrder = 1;
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		for (int i = 0; i < 3; i++) {
			prikazPoenaSrce[i].SetActive(false);
			prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 1;
			prikazPoenaSidro[i].SetActive(false);
			prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 1;
		}
		
		// Uses the same bound as the point-star copy in the zoom end, covering both the main and
		// hidden location arrays.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			prikazZvezdicaPoen[i].SetActive(false);
			prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
		}
		for (int i = 0; i < 600; i++) {
			prikazZvezdicaPoenSrce[i].SetActive(false);
		}
		for (int i = 0; i < 600; i++) {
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
		
		// The loop bounds are the maximum star counts, so every score and time star object is
		// hidden.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore[i].SetActive(false);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime[i].SetActive(false);
		}
		// Clears the level-completed texts so that old results do not show at the next completion.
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
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}

		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		for (int i = 0; i < 60; i++) {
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
	public void SetTimeOfAnimationFadeInToZero() {
		timeOfAnimationFadeIn = 0.0f;
	}
	
	/// <summary>
	/// Sets every listed renderer, image and text to black with alpha 0, so the objects stay active
	/// but draw invisibly. Reading Renderer.material gives each renderer its own material instance,
	/// so other objects that share the original material are not changed.
	/// </summary>
	public void LevelZatamni() {
		pozadina.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);

		podlogaZaHint.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		hintHint.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		podlogaZaImenaPredmeta.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		zoomIn.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		zoomInSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);

		backToMainMenu.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		albumZivotinja.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		albumBrodova.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		score.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		time.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		portDoSkrivenePozadine.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		skrivenaPozadina.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		okvirSkrivenePozadine.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		for (int i = 0; i < 30; i++) {
			zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 10; i++) {
			ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}		
		
		// GetComponentsInChildren with no argument returns only active Image components, including
		// any on slikaZaHint itself. Images that are inactive at this moment keep their colour.
		images = slikaZaHint.GetComponentsInChildren<Image> ();
		foreach (Image img in images) {
			img.color = new Color (0f, 0f, 0f, 0f);
		}
		
		for (int i = 0; i < 30; i++) {
			predmeti[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			predmetiCeli[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 30; i++) {
			krugZaVaranje[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSrce[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			krugZaVaranjeSidro[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		// Six item-name texts and their backing plates are covered, matching the six entries
		// checked for sought items in LevelAktiviraj.
		for (int i = 0; i < 6; i++) {
			ispisPredmeta[i].color = new Color (0f, 0f, 0f, 0f);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		// All four count labels are covered, including slot 1, which activation does not write.
		for (int i = 0; i < 4; i++) {
			ispisPreostalogBrojaPredmeta[i].color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			srce[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			srceCelo[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			sidro[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			sidroCelo[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);	
			prikazSidraZaBrodove[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 9; i++) {
			zivotinje[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		for (int i = 0; i < 3; i++) {
			brodovi[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}

		for (int i = 0; i < 8; i++) {
			zvezdicaZaHint[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}

		// The score and time texts are UI text colours rather than material colours, so they are
		// set directly.
		textScore.color = new Color(0f, 0f, 0f, 0f);
		textTime.color = new Color(0f, 0f, 0f, 0f);
	}
}
