/*
 * Builds, shows, hides and animates the play screen of a level whose elements sit on a five-row
 * grid; the level counts as finished once putJeNadjen is true. PreracunajPozicijeElemenata fills
 * the coordinate arrays that GamePlayUcitaj reads when it instantiates every screen object from
 * its prefab, so it has to run first. PostaviBrojLevelaIOstaleParametre then picks the level and
 * its countdown. LevelAktiviraj either restores or resets player state and shows the HUD and the
 * elements, and LevelDeaktiviraj hides every object again. Per-frame helpers fade, count down and
 * pulse the score using the shared timers timeOfAnimationFadeIn and timeOfAnimationScore, while
 * the input helpers turn the hovered or clicked object into sprite swaps and numeric codes.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class MiniGame01 : MonoBehaviour {

	/// <summary>
	/// Creates each screen object once from its prefab and stores it in a field that the other
	/// methods use later. Calling LevelAktiviraj, LevelDeaktiviraj or the fade methods before this
	/// would hit unassigned references. For prefab arrays, index 0 is the normal sprite and index 1
	/// is the hover sprite that MouseOver swaps in. Nothing is hidden here: visibility is left to
	/// LevelDeaktiviraj and LevelAktiviraj.
	/// </summary>
	public void GamePlayUcitaj() {



		pozadina            = (GameObject)Instantiate (mustraPozadina,       new Vector3(   0,   0,  0), Quaternion.identity);
		backToMainMenu	    = (GameObject)Instantiate (mustraBackToMainMenu[0],  new Vector3( 928,-544,  0), Quaternion.identity);
		score		        = (GameObject)Instantiate (mustraScore,       new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544,  0), Quaternion.identity);
		// textScore and textTime already exist as UI texts and are only moved here, whereas score
		// and time are instantiated sprites.
		textScore.transform.localPosition = new Vector3(-1079,491,0);
		time			    = (GameObject)Instantiate (mustraTime,        new Vector3( 889, 544,  0), Quaternion.identity);
		textTime.transform.localPosition  = new Vector3(774, 491, 0);
		textTime.transform.localScale  = new Vector3(0.85f, 1, 1);
		skip		        = (GameObject)Instantiate (mustraSkip[0],          new Vector3(   0, 544,  0), Quaternion.identity);
		
		// The score text starts empty; LevelAktiviraj writes the real score.
		textScore.text = string.Empty;
		textTime.text  = stringTimeDveTacke;

		// Positions come from pozicijaXElementa/pozicijaYElementa, so PreracunajPozicijeElemenata
		// must already have filled them or every element lands at the array's default value.
		for (int brojacElemenata = 0; brojacElemenata < BROJ_ELEMENATA; brojacElemenata++) {
			miniGameElementi[brojacElemenata]		 = (GameObject)Instantiate (mustraMiniGameElementi[0], new Vector3(pozicijaXElementa[brojacElemenata],pozicijaYElementa[brojacElemenata],0),Quaternion.identity);
		}

		leaveCurrentLevelPozadina    = (GameObject)Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3(0, 0,0), Quaternion.identity);
		leaveCurrentLevelYes         = (GameObject)Instantiate (mustraLeaveCurrentLevelYes[0],        new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160,0), Quaternion.identity);
		leaveCurrentLevelNo          = (GameObject)Instantiate (mustraLeaveCurrentLevelNo[0],         new Vector3(210, -160,0), Quaternion.identity);

		timesUpPozadina              = (GameObject)Instantiate (mustraTimesUpPozadina,      new Vector3(0, 0,0), Quaternion.identity);
		timesUpTryAgain              = (GameObject)Instantiate (mustraTimesUpTryAgain[0],             new Vector3(0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity);

		levelFinishedPozadina        = (GameObject)Instantiate (mustraLevelFinishedPozadina, new Vector3(0, 0,0), Quaternion.identity);
		levelFinishedContinue        = (GameObject)Instantiate (mustraLevelFinishedContinue[0],      new Vector3(0, LEVEL_FINISHED_CONTINUE_KOORDINATA_Y, 0), Quaternion.identity);

		watchOutPozadina             = (GameObject)Instantiate (mustraWatchOutPozadina,     new Vector3(657,  50,0), Quaternion.identity);
		watchOutOK                   = (GameObject)Instantiate (mustraWatchOutOK[0],            new Vector3(657, WATCH_OUT_OK_KOORDINATA_Y,0), Quaternion.identity);
		watchOutStrelica             = (GameObject)Instantiate (mustraWatchOutStrelica,   new Vector3(889, WATCH_OUT_STRELICA_KOORDINATA_Y,0), Quaternion.identity);
		watchOutStrelica.transform.localEulerAngles = new Vector3(0,0,TIMES_UP_MENI_NASLOV_KOORDINATA_Y);

		relaxedModePozadina          = (GameObject)Instantiate (mustraRelaxedModePozadina,  new Vector3(507,  50,0), Quaternion.identity);
		relaxedModeOK                = (GameObject)Instantiate (mustraRelaxedModeOK[0],         new Vector3(507, -200,0), Quaternion.identity);

		skipPozadina                 = (GameObject)Instantiate (mustraSkipPozadina,         new Vector3(  0, 0,0), Quaternion.identity);
		skipSkip                     = (GameObject)Instantiate (mustraSkipSkip[0],                  new Vector3(  0, SKIP_SKIP_KOORDINATA_Y,0), Quaternion.identity);
		skipResume                   = (GameObject)Instantiate (mustraSkipResume[0],                new Vector3(  0, SKIP_RESUME_KOORDINATA_Y,0), Quaternion.identity);

		objasnjenjePrviNivoPozadina  = (GameObject)Instantiate(mustraObjasnjenjePrviNivoPozadina,   new Vector3(0,  0,0), Quaternion.identity);
		objasnjenjePrviNivoSlicica   = (GameObject)Instantiate(mustraObjasnjenjePrviNivoSlicica,    new Vector3(0,210,0), Quaternion.identity);
		objasnjenjePrviNivoOK        = (GameObject)Instantiate(mustraObjasnjenjePrviNivoOK[0],         new Vector3(0, OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y,0), Quaternion.identity);

		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X,-120,0);

		// Mode 0 means timed and leaves the toggle off; any other value turns it on.
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
		}
		
		// Level-solved stars and per-element point labels are all created at the origin, so
		// whatever code shows them has to place them first.
		for (int i = 0; i < BROJ_POZICIJA_ZA_ZVEZDICE_ELEMENATA; i++) {
			zvezdicaResenNivo[i] = (GameObject)Instantiate (mustraZvezdicaResenNivo, new Vector3(0,0,0), Quaternion.identity);
		}

		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			prikazPoena[i] = (GameObject)Instantiate (mustraPrikazPoena, new Vector3(0,0,0), Quaternion.identity);
		}

		zvezdica1Velika     	    = (GameObject)Instantiate (mustraZvezdicaVelika,    new Vector3(  0,-20,0), Quaternion.identity);
		zvezdica1VelikaGhost	    = (GameObject)Instantiate (mustraZvezdicaVelikaGhost,    new Vector3(  0,-20,0), Quaternion.identity);
		// The score stars start at the score icon's x and the time stars at the time icon's
		// position, both at y 544.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore[i]   	    = (GameObject)Instantiate (mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544,0), Quaternion.identity);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime[i]   	    = (GameObject)Instantiate (mustraZvezdicaTime, new Vector3(889, 544,0), Quaternion.identity);
		}

		textLevelCompletedPoints.transform.localPosition     = new Vector3(200, 115,0);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200, 115,0);
	}

	/// <summary>
	/// Returns true when grid slot index holds a stone in the current level. The level is read from
	/// the field brojLevela, set by PostaviBrojLevelaIOstaleParametre, and the parameter brLevela
	/// is not consulted. For example, with brojLevela 28, indices 26 and 29 give true and every
	/// other index gives false. Levels with no branch below, level 4 included, have no stones.
	/// </summary>
	public bool DaLiJeElementKamen(int brLevela, int index) {
		bool daLiJeKamen = false;

		// Level 4 has an empty branch, so it falls through to false like any level without a
		// branch.
		if (brojLevela == 4) {
			// nema nijedan kamen
		}

		if (brojLevela == 16) {
			// 27
			if (index == 27) {
				daLiJeKamen = true;
			}
		}

		if (brojLevela == 28) {
			// 26 i 29
			if (index == 26) {
				daLiJeKamen = true;
			}
			if (index == 29) {
				daLiJeKamen = true;
			}
		}
		
		if (brojLevela == 40) {
			// 14, 21, 36 i 39
			if (index == 14) {
				daLiJeKamen = true;
			}
			if (index == 21) {
				daLiJeKamen = true;
			}
			if (index == 36) {
				daLiJeKamen = true;
			}
			if (index == 39) {
				daLiJeKamen = true;
			}
		}
		
		if (brojLevela == 52) {
			// 16, 19, 36 i 39
			if (index == 16) {
				daLiJeKamen = true;
			}
			if (index == 19) {
				daLiJeKamen = true;
			}
			if (index == 36) {
				daLiJeKamen = true;
			}
			if (index == 39) {
				daLiJeKamen = true;
			}
		}
		
		if (brojLevela == 64) {
			// 24, 26, 29 i 31
			if (index == 24) {
				daLiJeKamen = true;
			}
			if (index == 26) {
				daLiJeKamen = true;
			}
			if (index == 29) {
				daLiJeKamen = true;
			}
			if (index == 31) {
				daLiJeKamen = true;
			}
		}
		
		if (brojLevela == 76) {
			// 14, 27, 28 i 41
			if (index == 14) {
				daLiJeKamen = true;
			}
			if (index == 27) {
				daLiJeKamen = true;
			}
			if (index == 28) {
				daLiJeKamen = true;
			}
			if (index == 41) {
				daLiJeKamen = true;
			}
		}
		
		if (brojLevela == 88) {
			// 25, 26, 29 i 30
			if (index == 25) {
				daLiJeKamen = true;
			}
			if (index == 26) {
				daLiJeKamen = true;
			}
			if (index == 29) {
				daLiJeKamen = true;
			}
			if (index == 30) {
				daLiJeKamen = true;
			}
		}
		
		if (brojLevela == 100) {
			// 15, 25, 35, 29, 30
			if (index == 15) {
				daLiJeKamen = true;
			}
			if (index == 25) {
				daLiJeKamen = true;
			}
			if (index == 35) {
				daLiJeKamen = true;
			}
			if (index == 29) {
				daLiJeKamen = true;
			}
			if (index == 30) {
				daLiJeKamen = true;
			}
		}
		
		if (brojLevela == 112) {
			// 25, 26, 28, 20 i 40
			if (index == 25) {
				daLiJeKamen = true;
			}
			if (index == 26) {
				daLiJeKamen = true;
			}
			if (index == 28) {
				daLiJeKamen = true;
			}
			if (index == 20) {
				daLiJeKamen = true;
			}
			if (index == 40) {
				daLiJeKamen = true;
			}
		}
		
		// The separate ifs never reset the flag, so one match is enough to return true.
		return daLiJeKamen;
	}

	/// <summary>
	/// Stores the level number and sets the timed-mode time limit in seconds. Levels 4 to 112 step
	/// by 12, and the limit drops by one minute per level from 600 s at level 4 down to 240 s at
	/// level 76, then stays at 240 s. For a level with no branch, brojLevela is still set but
	/// UKUPNO_VREME_IGRANJA_TIMED_MODE keeps whatever value it held before.
	/// </summary>
	public void PostaviBrojLevelaIOstaleParametre(int brLevela) {
		// brojLevela is assigned here for every input, so the branches below only change the time
		// limit.
		brojLevela = brLevela;

		if (brLevela == 4) {
			brojLevela = 4;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 10 * 60;
		}

		if (brLevela == 16) {
			brojLevela = 16;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 9 * 60;
		}
		
		if (brLevela == 28) {
			brojLevela = 28;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 8 * 60;
		}
		
		if (brLevela == 40) {
			brojLevela = 40;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 7 * 60;
		}
		
		if (brLevela == 52) {
			brojLevela = 52;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 6 * 60;
		}
		
		if (brLevela == 64) {
			brojLevela = 64;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 5 * 60;
		}
		
		if (brLevela == 76) {
			brojLevela = 76;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 4 * 60;
		}
		
		if (brLevela == 88) {
			brojLevela = 88;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 4 * 60;
		}
		
		if (brLevela == 100) {
			brojLevela = 100;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 4 * 60;
		}
		
		if (brLevela == 112) {
			brojLevela = 112;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 4 * 60;
		}
	}

	/// <summary>
	/// Prepares the level screen either by resuming saved progress (true) or by starting fresh
	/// (false), then shows the HUD and all elements. brojLevela and UKUPNO_VREME_IGRANJA_TIMED_MODE
	/// must already be set, because the fresh branch uses both. Overlay dialogs are not turned on
	/// here and stay in whatever state they were left in.
	/// </summary>
	public void LevelAktiviraj(bool nastavljamPostojecuIgru) {

		// Text positions are reset each time because the text objects outlive a single level.
		textScore.transform.localPosition = new Vector3(-1079,491,0);
		textTime.transform.localPosition  = new Vector3(774, 491, 0);

		bool daLiNastavljamPostojecuIgru = nastavljamPostojecuIgru;

		// Read first because the time display below branches on currentPlayerTimedRelaxedMode.
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);

		if (daLiNastavljamPostojecuIgru == true) {
			UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
		} else {
			// Fresh start: element types are chosen for the level, positions are chosen at random
			// from those types, the countdown refills, the score is zeroed and the path flag is
			// cleared so LevelCompleted returns false.
			PostaviInicijalniTipElemenata(brojLevela);
			NaOsnovuTipaElementaSlucajnoIzaberiPoziciju();
			currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
			// The float copy is what SmanjujVreme subtracts deltaTime from; the int is only its
			// truncated display value.
			currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
			currentPlayerBrojPoena      = 0;
			putJeNadjen = false;
		}
		

		// Links and element visuals are rebuilt after either branch, so restored and fresh states
		// are drawn the same way.
		PostaviVeze();
		PrikaziElemente();
		
		pozadina.SetActive(true);
		backToMainMenu.SetActive(true);
		score.SetActive(true);
		time.SetActive(true);
		slikaZaOstaleTextoveULevelu.SetActive(true);
		skip.SetActive(true);
		
		for (int brojacElemenata = 0; brojacElemenata < BROJ_ELEMENATA; brojacElemenata++) {
			miniGameElementi[brojacElemenata].SetActive(true);
		}

		if (currentPlayerTimedRelaxedMode == 0) {
			// Formats seconds as MM:SS with two digits each, e.g. 545 s gives 9 min 5 s, which
			// becomes "09:05" after the stringTimeDveTacke prefix. The 600 s maximum becomes
			// "10:00".
			int brojMinuta = currentPlayerPreostaloVreme/60;
			int brojSekundi = currentPlayerPreostaloVreme%60;
			int brojSekundiJedinice = brojSekundi%10;
			int brojSekundiDesetice = brojSekundi/10;
			int brojMinutaJedinice = brojMinuta%10;
			int brojMinutaDesetice = brojMinuta/10;
			textTime.text = stringTimeDveTacke + Convert.ToString(brojMinutaDesetice) + Convert.ToString(brojMinutaJedinice) + ":" + Convert.ToString(brojSekundiDesetice) + Convert.ToString(brojSekundiJedinice);
		} else {
			textTime.text = stringRELAXED;
		}
		
		// The plain number is written first and LokalizujPrikazTextScore then gets the same value
		// to adjust the display.
		textScore.text = Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);

		// Clears the warning flag so the warning can trigger again in the new level.
		watchOutJeAktiviran = false;
	}
	
	/// <summary>
	/// Hides every object that GamePlayUcitaj created, dialogs and stars included, along with the
	/// shared text backgrounds. The objects are kept so that LevelAktiviraj can show them again
	/// without instantiating anything.
	/// </summary>
	public void LevelDeaktiviraj() {
		pozadina.SetActive(false);
		backToMainMenu.SetActive(false);
		score.SetActive(false);
		time.SetActive(false);
		skip.SetActive(false);
		slikaZaOstaleTextoveULevelu.SetActive(false);
		
		for (int brojacElemenata = 0; brojacElemenata < BROJ_ELEMENATA; brojacElemenata++) {
			miniGameElementi[brojacElemenata].SetActive(false);
		}
		
		for (int brojacZvezdica = 0; brojacZvezdica < BROJ_POZICIJA_ZA_ZVEZDICE_ELEMENATA; brojacZvezdica++) {
			zvezdicaResenNivo[brojacZvezdica].SetActive(false);
		}
		for (int brojacPoena = 0; brojacPoena < BROJ_ELEMENATA; brojacPoena++) {
			prikazPoena[brojacPoena].SetActive(false);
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

		objasnjenjePrviNivoPozadina.SetActive(false);
		objasnjenjePrviNivoSlicica.SetActive(false);
		objasnjenjePrviNivoOK.SetActive(false);

		zvezdica1Velika.SetActive(false);
		zvezdica1VelikaGhost.SetActive(false);
		for (int brojacZvezdica = 0; brojacZvezdica < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; brojacZvezdica++) {
			zvezdicaScore[brojacZvezdica].SetActive(false);
		}
		for (int brojacZvezdica = 0; brojacZvezdica < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; brojacZvezdica++) {
			zvezdicaTime[brojacZvezdica].SetActive(false);
		}
		slikaZaTextLevelCompleted.SetActive(false);
	}

	/// <summary>
	/// Both fades advance this one timer, so it has to be zeroed before each fade starts or the
	/// fade ends at once.
	/// </summary>
	public void SetTimeOfAnimationFadeInToZero() {
		timeOfAnimationFadeIn = 0.0f;
	}
	
	/// <summary>
	/// Makes the HUD and elements fully transparent black, the starting state that LevelFadeIn
	/// expects when it starts from 0.
	/// </summary>
	public void LevelZatamni() {
		pozadina.GetComponent<Renderer>().material.color		   = new Color (0.0F,0.0F,0.0F,0.0F);
		backToMainMenu.GetComponent<Renderer>().material.color	   = new Color (0.0F,0.0F,0.0F,0.0F);
		score.GetComponent<Renderer>().material.color			   = new Color (0.0F,0.0F,0.0F,0.0F);
		time.GetComponent<Renderer>().material.color			   = new Color (0.0F,0.0F,0.0F,0.0F);
		skip.GetComponent<Renderer>().material.color			   = new Color (0.0F,0.0F,0.0F,0.0F);
		
		for (int brojacElemenata = 0; brojacElemenata < BROJ_ELEMENATA; brojacElemenata++) {
			miniGameElementi[brojacElemenata].GetComponent<Renderer>().material.color = new Color (0.0F,0.0F,0.0F,0.0F);
		}
		
		textScore.color	= new Color (0.0F,0.0F,0.0F,0.0F);
		textTime.color	= new Color (0.0F,0.0F,0.0F,0.0F);
	}
	
	/// <summary>
	/// Called once per frame, it ramps the HUD and elements linearly from pocetnaVrednost to
	/// krajnjaVrednost over 0.25 s and returns true once the timer passes 0.25 s. For example, from
	/// 0 to 1 after 0.1 s the value is 0 + 1·0.1/0.25 = 0.4. The same value is used for grey level
	/// and alpha, so sprites brighten from black while they become opaque.
	/// </summary>
	public bool LevelFadeIn(float pocetnaVrednost, float krajnjaVrednost) {
		bool daLiJeFadeInOkoncan = false;
		
		float vrednostZatamnjenja;
		float vrednostAlpha;
		
		float pocetakTransparentnosti = pocetnaVrednost;
		float krajTransparentnosti    = krajnjaVrednost;

		// Accumulates across calls, so the caller must reset it with
		// SetTimeOfAnimationFadeInToZero before the fade.
		timeOfAnimationFadeIn += Time.deltaTime;
		vrednostZatamnjenja = pocetakTransparentnosti + (krajTransparentnosti - pocetakTransparentnosti)*timeOfAnimationFadeIn/0.25f;
		// Only the upper end is clamped; once the timer overshoots 0.25 s, a ramp toward 1 would
		// otherwise exceed 1.
		if (vrednostZatamnjenja > 1.0f) {
			vrednostZatamnjenja = 1.0f;
		}
		vrednostAlpha = vrednostZatamnjenja;
		// The frame that crosses 0.25 s is drawn at the clamped value and also reports completion.
		if (timeOfAnimationFadeIn > 0.25f) {
			daLiJeFadeInOkoncan = true;
		}
		

		pozadina.GetComponent<Renderer>().material.color				    = new Color (vrednostZatamnjenja,vrednostZatamnjenja,vrednostZatamnjenja,vrednostAlpha);
		backToMainMenu.GetComponent<Renderer>().material.color			    = new Color (vrednostZatamnjenja,vrednostZatamnjenja,vrednostZatamnjenja,vrednostAlpha);
		score.GetComponent<Renderer>().material.color					    = new Color (vrednostZatamnjenja,vrednostZatamnjenja,vrednostZatamnjenja,vrednostAlpha);
		time.GetComponent<Renderer>().material.color					    = new Color (vrednostZatamnjenja,vrednostZatamnjenja,vrednostZatamnjenja,vrednostAlpha);
		skip.GetComponent<Renderer>().material.color					    = new Color (vrednostZatamnjenja,vrednostZatamnjenja,vrednostZatamnjenja,vrednostAlpha);
		
		for (int brojacElemenata = 0; brojacElemenata < BROJ_ELEMENATA; brojacElemenata++) {
			miniGameElementi[brojacElemenata].GetComponent<Renderer>().material.color = new Color (vrednostZatamnjenja,vrednostZatamnjenja,vrednostZatamnjenja,vrednostAlpha);
		}
		
		// Texts stay white and only their alpha follows the fade.
		textScore.color = new Color (1.0f,1.0f,1.0f,vrednostAlpha);
		textTime.color  = new Color (1.0f,1.0f,1.0f,vrednostAlpha);
		return daLiJeFadeInOkoncan;
	}
	
	/// <summary>
	/// Per-frame mirror of LevelFadeIn: it lowers the value linearly from the start to the end
	/// level over 0.25 s on the same shared timer, and returns true after 0.25 s. For example, from
	/// 1 to 0 after 0.1 s: 1 − 1·0.1/0.25 = 0.6.
	/// </summary>
	public bool LevelFadeOut(float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja) {
		bool daLiJeFadeOutOkoncan = false;
		
		float vrednostZatamnjenja;
		float vrednostAlpha;

		float pocetakZatamnjenosti = pocetnaVrednostZatamnjenja;
		float krajZatamnjenosti    = krajnjaVrednostZatamnjenja;
	
		timeOfAnimationFadeIn += Time.deltaTime;
		vrednostZatamnjenja = pocetakZatamnjenosti - (pocetakZatamnjenosti - krajZatamnjenosti)*timeOfAnimationFadeIn/0.25f;
		// Clamped at the target so that overshooting frames hold the end value instead of going
		// past it.
		if (vrednostZatamnjenja < krajZatamnjenosti) {
			vrednostZatamnjenja = krajZatamnjenosti;
		}
		
		// A second floor at 0 keeps color components from going negative even if the target is
		// below 0.
		if (vrednostZatamnjenja < 0.0f) {
			vrednostZatamnjenja = 0.0f;
		}
		
		vrednostAlpha = vrednostZatamnjenja;
		if (timeOfAnimationFadeIn > 0.25f) {
			daLiJeFadeOutOkoncan = true;
		}
		
		pozadina.GetComponent<Renderer>().material.color				    = new Color(vrednostZatamnjenja,vrednostZatamnjenja,vrednostZatamnjenja,vrednostAlpha);
		backToMainMenu.GetComponent<Renderer>().material.color			    = new Color(vrednostZatamnjenja,vrednostZatamnjenja,vrednostZatamnjenja,vrednostAlpha);
		score.GetComponent<Renderer>().material.color					    = new Color(vrednostZatamnjenja,vrednostZatamnjenja,vrednostZatamnjenja,vrednostAlpha);
		time.GetComponent<Renderer>().material.color					    = new Color(vrednostZatamnjenja,vrednostZatamnjenja,vrednostZatamnjenja,vrednostAlpha);
		skip.GetComponent<Renderer>().material.color					    = new Color(vrednostZatamnjenja,vrednostZatamnjenja,vrednostZatamnjenja,vrednostAlpha);

		for (int brojacElemenata = 0; brojacElemenata < BROJ_ELEMENATA; brojacElemenata++) {
			miniGameElementi[brojacElemenata].GetComponent<Renderer>().material.color = new Color(vrednostZatamnjenja,vrednostZatamnjenja,vrednostZatamnjenja,vrednostAlpha);
		}
		
		textScore.color  = new Color(1.0f,1.0f,1.0f,vrednostAlpha);
		textTime.color   = new Color(1.0f,1.0f,1.0f,vrednostAlpha);
		return daLiJeFadeOutOkoncan;
	}

	/// <summary>
	/// Gives hover feedback for the two HUD buttons: the hovered one gets its index 1 sprite and
	/// the other is reset to index 0, so at most one stays highlighted. It returns true only when
	/// xxx is one of those two buttons, and leaves the sprites unchanged otherwise.
	/// </summary>
	public bool MouseOver(GameObject xxx) {
		bool daLiJePokazivacIznadDugmeta = false;
		
		if (backToMainMenu == xxx) {
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;
			
			daLiJePokazivacIznadDugmeta = true;
		}
		
		if (skip == xxx) {
			skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			
			daLiJePokazivacIznadDugmeta = true;
		}
		
		return daLiJePokazivacIznadDugmeta;
	}

	/// <summary>
	/// Resets both HUD buttons to their normal index 0 sprites, for when the pointer is over
	/// neither.
	/// </summary>
	public void MouseNotOver() {
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Maps a clicked object to a code: a grid element gives its index, the back button gives 109,
	/// skip gives 102, and anything else gives -10.
	/// </summary>
	public int PritisnutoDugme(GameObject xxx) {
		int identifikatorObjekta = -10;

		
		// Only indices 3 to 52 are checked, so elements 0 to 2 are never reported, and
		// miniGameElementi must hold at least 53 entries.
		for (int brojacElemenata = 3; brojacElemenata <= 52; brojacElemenata++) {
			if (miniGameElementi[brojacElemenata] == xxx) {
				identifikatorObjekta = brojacElemenata;
			}
		}
		
		// The button checks come after the loop, so they win if the same object also appears among
		// the elements.
		if (backToMainMenu == xxx) {
			identifikatorObjekta = 109;
		}
		
		if (skip == xxx) {
			identifikatorObjekta = 102;
		}
		
		return identifikatorObjekta;
	}

	/// <summary>
	/// Starts a score pulse; AnimirajScore then runs it frame by frame.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore() {
		animiranjeScore       = true;
		timeOfAnimationScore  = 0.0f;
	}

	/// <summary>
	/// Over 0.5 s the font size follows 40·(1 + 0.5·sin(π·t/0.5)), peaking at 60 when t = 0.25 s,
	/// and is then set back to exactly 40. The flag stops it from doing anything between pulses.
	/// </summary>
	public void AnimirajScore() {
		if (animiranjeScore == true) {
			timeOfAnimationScore += Time.deltaTime;
			// The final frame snaps back to 40 rather than relying on the sine reaching zero.
			if (timeOfAnimationScore > 0.5f) {
				timeOfAnimationScore  = 0.0f;
				animiranjeScore       = false;
				textScore.fontSize	  = 40;
			} else {
				float velicina = 1.0f+0.5f*Mathf.Sin(3.14f*timeOfAnimationScore/0.5f);
				textScore.fontSize     = (int)( velicina *	40);
			}
		}
	}

	/// <summary>
	/// Per-frame countdown. In relaxed mode (1) it only shows stringRELAXED; otherwise it subtracts
	/// deltaTime while the level is unfinished and redraws MM:SS. The clock freezes once
	/// putJeNadjen is set.
	/// </summary>
	public void SmanjujVreme() {
		if (currentPlayerTimedRelaxedMode == 1) {
			textTime.text = stringRELAXED;
		} else {
			if (LevelCompleted() == false) {
				// deltaTime is subtracted from the float so that fractions of a second add up;
				// subtracting it from the int field directly would lose them every frame.
				currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
				// The cast truncates, e.g. 59.7 s displays as "00:59".
				currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
				int brojMinuta      = currentPlayerPreostaloVreme / 60;
				int brojSekundi     = currentPlayerPreostaloVreme % 60;
				int brojSekundiJedinice = brojSekundi % 10;
				int brojSekundiDesetice = brojSekundi / 10;
				int brojMinutaJedinice  = brojMinuta % 10;
				int brojMinutaDesetice  = brojMinuta / 10;
				textTime.text = stringTimeDveTacke + Convert.ToString(brojMinutaDesetice) + Convert.ToString(brojMinutaJedinice) + ":" + Convert.ToString(brojSekundiDesetice) + Convert.ToString(brojSekundiJedinice);
			}
		}
	}

	/// <summary>
	/// A level is complete exactly when putJeNadjen is true.
	/// </summary>
	public bool LevelCompleted() {
		bool daLiJeLevelZavrsen = false;

		if (putJeNadjen == true) {
			daLiJeLevelZavrsen = true;
		}

		return daLiJeLevelZavrsen;
	}

	/// <summary>
	/// Fills the grid coordinates: a 13-slot top row (indices 0–12) starting at x −1050, then rows
	/// of ten slots starting at x −630 for indices 13–22, 23–32 and 33–42, and a last row for
	/// indices 43 up to BROJ_ELEMENATA − 1. Rows are 140 units apart, from y 266 down to −294. For
	/// example, index 25 is the third slot of its row: x = −630 + 2·OFFSET_ELEMENATA, y = −14.
	/// </summary>
	public void PreracunajPozicijeElemenata() {
		for(int brojElementaKolona = 0; brojElementaKolona < 13; brojElementaKolona++) {
			pozicijaXElementa[brojElementaKolona] = -1050 + brojElementaKolona*OFFSET_ELEMENATA;
		}
		// Each row after the first subtracts its first index so that column numbering restarts at
		// 0 at x −630.
		for(int brojElementaKolona = 13; brojElementaKolona < 23; brojElementaKolona++) {
			pozicijaXElementa[brojElementaKolona] = -630 + (brojElementaKolona-13)*OFFSET_ELEMENATA;
		}
		for(int brojElementaKolona = 23; brojElementaKolona < 33; brojElementaKolona++) {
			pozicijaXElementa[brojElementaKolona] = -630 + (brojElementaKolona-23)*OFFSET_ELEMENATA;
		}
		for(int brojElementaKolona = 33; brojElementaKolona < 43; brojElementaKolona++) {
			pozicijaXElementa[brojElementaKolona] = -630 + (brojElementaKolona-33)*OFFSET_ELEMENATA;
		}
		for(int brojElementaKolona = 43; brojElementaKolona < BROJ_ELEMENATA; brojElementaKolona++) {
			pozicijaXElementa[brojElementaKolona] = -630 + (brojElementaKolona-43)*OFFSET_ELEMENATA;
		}
		
		// ova druga part se odnosi na Y koordinatu
		for(int brojElementaKolona = 0; brojElementaKolona < 13; brojElementaKolona++) {
			pozicijaYElementa[brojElementaKolona] = 266;
		}
		for(int brojElementaKolona = 13; brojElementaKolona < 23; brojElementaKolona++) {
			pozicijaYElementa[brojElementaKolona] = 126;
		}
		for(int brojElementaKolona = 23; brojElementaKolona < 33; brojElementaKolona++) {
			pozicijaYElementa[brojElementaKolona] = -14;
		}
		for(int brojElementaKolona = 33; brojElementaKolona < 43; brojElementaKolona++) {
			pozicijaYElementa[brojElementaKolona] = -154;
		}
		// The last row runs to BROJ_ELEMENATA rather than a fixed bound, so its length follows the
		// element count.
		for(int brojElementaKolona = 43; brojElementaKolona < BROJ_ELEMENATA; brojElementaKolona++) {
			pozicijaYElementa[brojElementaKolona] = -294;
		}
	}
	
}
