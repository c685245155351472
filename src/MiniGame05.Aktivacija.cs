/*
 * Builds and drives the screen of a pile-of-items pairing minigame level. GamePlayUcitaj
 * instantiates every object from its template once. LevelAktiviraj then reuses them each time a
 * level starts: it either deals a new random pile through PostaviPocetnePozicijeElemenata or takes
 * progress from a file, resets all pick and animation state, and fills the pairs, time and score
 * texts. LevelDeaktiviraj only hides objects and never destroys them, so the same instances serve
 * the next activation. The fades, hover, press and hit-recording methods are called per frame or
 * per input and share the fade timer and the list of hit elements with the rest of the class.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame05 : MonoBehaviour {

	//Metoda koja se poziva kako bi se ucitali svi potrebni GameObject-ti (jednom, pri InitLevel)
	public void GamePlayUcitaj() {
		pozadina = Instantiate (mustraPozadina, new Vector3(POZADINA_KOORDINATA_X, POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		podlogaZaIspisPreostalogBrojaParova = Instantiate (mustraPodlogaZaIspisPreostalogBrojaParova, new Vector3(PODLOGA_ZA_ISPIS_PREOSTALOG_BROJA_PAROVA_KOORDINATA_X, PODLOGA_ZA_ISPIS_PREOSTALOG_BROJA_PAROVA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		backToMainMenu = Instantiate (mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		score = Instantiate (mustraScore, new Vector3(SCORE_KOORDINATA_X, SCORE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		time = Instantiate (mustraTime, new Vector3(TIME_KOORDINATA_X, TIME_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		// The time text is squeezed to 85% of its width; its height and depth stay at full scale.
		textTime.transform.localScale = new Vector3 (0.85f, 1.0f, 1.0f);
		skip = Instantiate (mustraSkip[0], new Vector3(SKIP_KOORDINATA_X, SKIP_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		textScore.text = string.Empty;
		textTime.text = stringTimeDveTacke;
		// Every slot of the pile gets its object once; its kind (sprite), place and angle are set by LevelAktiviraj.
		for (int i=0; i<UKUPAN_BROJ_ELEMENATA; i++) {
			// Slots start at z = 1, and LevelAktiviraj keeps that depth when it places them.
			miniGameElementi[i] = Instantiate (mustraMiniGameElementi[0], new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity) as GameObject;
		}
		leaveCurrentLevelPozadina = Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3(LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X, LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		leaveCurrentLevelYes = Instantiate (mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		leaveCurrentLevelNo = Instantiate (mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		timesUpPozadina = Instantiate (mustraTimesUpPozadina, new Vector3(TIMES_UP_POZADINA_KOORDINATA_X, TIMES_UP_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		timesUpTryAgain = Instantiate (mustraTimesUpTryAgain[0], new Vector3(TIMES_UP_TRY_AGAIN_KOORDINATA_X, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		levelFinishedPozadina = Instantiate (mustraLevelFinishedPozadina, new Vector3(LEVEL_FINISHED_POZADINA_KOORDINATA_X, LEVEL_FINISHED_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		levelFinishedContinue = Instantiate (mustraLevelFinishedContinue[0], new Vector3(LEVEL_FINISHED_CONTINUE_KOORDINATA_X, LEVEL_FINISHED_CONTINUE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		watchOutPozadina = Instantiate (mustraWatchOutPozadina, new Vector3(WATCH_OUT_POZADINA_KOORDINATA_X, WATCH_OUT_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		watchOutOK = Instantiate (mustraWatchOutOK[0], new Vector3(WATCH_OUT_OK_KOORDINATA_X, WATCH_OUT_OK_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		watchOutStrelica = Instantiate (mustraWatchOutStrelica, new Vector3(WATCH_OUT_STRELICA_KOORDINATA_X, WATCH_OUT_STRELICA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		watchOutStrelica.transform.localEulerAngles = new Vector3 (0.0f, 0.0f, TIMES_UP_MENI_NASLOV_KOORDINATA_Y);
		relaxedModePozadina = Instantiate (mustraRelaxedModePozadina, new Vector3(RELAXED_MODE_POZADINA_KOORDINATA_X, RELAXED_MODE_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		relaxedModeOK = Instantiate (mustraRelaxedModeOK[0], new Vector3(RELAXED_MODE_OK_KOORDINATA_X, RELAXED_MODE_OK_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		skipPozadina = Instantiate (mustraSkipPozadina, new Vector3(SKIP_POZADINA_KOORDINATA_X, SKIP_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		skipSkip = Instantiate (mustraSkipSkip[0], new Vector3(SKIP_SKIP_KOORDINATA_X, SKIP_SKIP_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		skipResume = Instantiate (mustraSkipResume[0], new Vector3(SKIP_RESUME_KOORDINATA_X, SKIP_RESUME_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		objasnjenjePrviNivoPozadina = Instantiate (mustraObjasnjenjePrviNivoPozadina, new Vector3(OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		objasnjenjePrviNivoOK = Instantiate (mustraObjasnjenjePrviNivoOK[0], new Vector3(OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0.0f);
		// Any stored mode other than 0 counts as relaxed, so the toggle shows on for every nonzero
		// value.
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
		}
		for (int i=0; i<UKUPAN_BROJ_ELEMENATA; i++) {
			// One score popup per pile slot lets each found element show its points independently;
			// they are hidden until LevelAktiviraj and the scoring animations use them.
			prikazPoena[i] = Instantiate (mustraPrikazPoena, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
		}
		// Each element owns MAX_BROJ_ZVEZDICA_PO_POENU star slots (see PostaviParametreZaPocetakAnimacijePoena).
		for (int i=0; i<MAX_BROJ_ZVEZDICA_PO_POENU*UKUPAN_BROJ_ELEMENATA; i++) {
			prikazZvezdicaPoen[i] = Instantiate (mustraPrikazZvezdicaPoen, new Vector3(0.0f, 0.0f, 1.0f), Quaternion.identity) as GameObject;
		}
		zvezdica1Velika = Instantiate (mustraZvezdicaVelika, new Vector3(ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X, ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		// The ghost copy sits exactly on the big star's position, so the two overlap on the
		// level-completed screen.
		zvezdica1VelikaGhost = Instantiate (mustraZvezdicaVelikaGhost, new Vector3(ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X, ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			// Every score star starts at the same point; the time stars below do the same from
			// their own point.
			zvezdicaScore[i] = Instantiate (mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		}
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime[i] = Instantiate (mustraZvezdicaTime, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X, POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
		}
		textLevelCompletedPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y, 0.0f);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y, 0.0f);
	}

	//Nova gomila: svaka od brojRazlicitihElemenataPoNivou vrsta po brojPojavljivanjaSvakogElementaPoNivou puta,
	//na slucajnom mestu polja SIRINA_POLJA_ZA_PRIKAZ x VISINA_POLJA_ZA_PRIKAZ oko centra, pod slucajnim uglom.
	//Sloj (sortingOrder) je redni broj elementa, kao kada se gomila ucita iz fajla.
	public void PostaviPocetnePozicijeElemenata() {
		// The stages of this minigame come every 12 levels from 10 on; each later one has 4 more kinds (12 to 48 of
		// MAX_BROJ_RAZLICITIH_ELEMENATA), so the pile holds 48 to 192 of UKUPAN_BROJ_ELEMENATA.
		int redniBrojNivoa = (brojLevela - 10) / 12;
		// Integer division floors the stage index, so levels share a stage until the next multiple
		// is reached. For example, brojLevela 34 gives (34-10)/12 = 2, which means 12+8 = 20 kinds
		// and 20*4 = 80 elements.
		brojRazlicitihElemenataPoNivou = 12 + 4 * redniBrojNivoa;
		brojPojavljivanjaSvakogElementaPoNivou = 4;
		int brojElemenata = brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou;
		for (int i=0; i<UKUPAN_BROJ_ELEMENATA; i++) {
			if (i < brojElemenata) {
				// Taking i modulo the kind count cycles through the kinds. With 12 kinds and 48
				// elements, kind 0 lands on slots 0, 12, 24 and 36, so every kind appears exactly
				// brojPojavljivanjaSvakogElementaPoNivou times and every kind can be paired.
				indexElementa[i] = i % brojRazlicitihElemenataPoNivou;
				elementJeVidljiv[i] = 1;
				// With integer arguments, Random.Range excludes its maximum. The +1 therefore lets
				// the right and top edges be reached, giving a field centred on 0 in both
				// directions.
				trenutnaPozicijaXElementa[i] = Random.Range(-SIRINA_POLJA_ZA_PRIKAZ / 2, SIRINA_POLJA_ZA_PRIKAZ / 2 + 1);
				trenutnaPozicijaYElementa[i] = Random.Range(-VISINA_POLJA_ZA_PRIKAZ / 2, VISINA_POLJA_ZA_PRIKAZ / 2 + 1);
				// Angles are whole degrees from 0 to 359.
				ugaoElementa[i] = Random.Range(0, 360);
				// A later slot gets a higher sortingOrder and is drawn on top, so slot order is
				// stacking order.
				sortingOrderElementa[i] = i;
			} else {
				// Slots beyond this level's count are zeroed and marked invisible, so
				// LevelAktiviraj keeps them inactive.
				indexElementa[i] = 0;
				elementJeVidljiv[i] = 0;
				trenutnaPozicijaXElementa[i] = 0;
				trenutnaPozicijaYElementa[i] = 0;
				ugaoElementa[i] = 0;
				sortingOrderElementa[i] = 0;
			}
			// The float copies are refreshed for every slot, unused ones included, so both
			// position arrays agree when the round starts.
			floatTrenutnaPozicijaXElementa[i] = trenutnaPozicijaXElementa[i];
			floatTrenutnaPozicijaYElementa[i] = trenutnaPozicijaYElementa[i];
		}
	}

	//U ovoj funkciji se postavlja gomila (nova ili iz fajla) i prikazuje nivo
	public void LevelAktiviraj(bool nastavljamPostojecuIgru) {
		// Score and time texts are placed relative to their button images by subtracting the fixed
		// offsets.
		textScore.transform.localPosition = new Vector3(SCORE_KOORDINATA_X - SCORE_TEXT_POMERAJ_X, SCORE_KOORDINATA_Y - SCORE_TEXT_POMERAJ_Y, 0.0f);
		textTime.transform.localPosition = new Vector3(TIME_KOORDINATA_X - TIME_TEXT_POMERAJ_X, TIME_KOORDINATA_Y - TIME_TEXT_POMERAJ_Y, 0.0f);
		textIspisPreostalogBrojaParova.transform.localPosition = new Vector3(PREOSTALI_BROJ_PAROVA_KOORDINATA_X, PREOSTALI_BROJ_PAROVA_KOORDINATA_Y, 0.0f);
		textPairsFound.transform.localPosition = new Vector3(PAIRS_FOUND_KOORDINATA_X, PAIRS_FOUND_KOORDINATA_Y, 0.0f);
		// The timed or relaxed mode is read before either branch because the time text at the end
		// depends on it, whether the game is new or continued.
		UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
		if (nastavljamPostojecuIgru) {
			// Continuing takes the pile, time and score from the player's saved progress instead
			// of dealing a new pile.
			UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
		} else {
			// A new game starts with the full timed-mode time and zero points; the float copy is
			// set to match the integer time.
			currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
			currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
			currentPlayerBrojPoena = 0;
			PostaviPocetnePozicijeElemenata();
		}
		// Nothing is picked, pulsing or flying when a round (re)starts.
		indexPrvogAktivnogElementa = -1;
		indexDrugogAktivnogElementa = -1;
		prviAktivniElementPostoji = false;
		drugiAktivniElementPostoji = false;
		animacijaUTokuPulsiranja = false;
		// -100 is not a valid slot index, so no element is treated as pulsing.
		indexElementaKojiPulsira = -100;
		// Clearing the count makes AzurirajIznadKojihElemenataJePritisnutoDugme write hits from
		// index 0 again.
		ukupanBrojElemenataIznadKojihJePritisnutoDugme = 0;
		animiranjeNadjenogPredmeta = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;
		animiranjeScore = false;
		for (int i=0; i<UKUPAN_BROJ_ELEMENATA; i++) {
			animacija1UTokuPredmeti[i] = false;
			animacija2UTokuPredmeti[i] = false;
			animacijaUTokuPoeni[i] = false;
			prikazPoena[i].SetActive(false);
			// The sprite comes from the template at the element's kind index, so indexElementa
			// must stay within mustraMiniGameElementi.
			miniGameElementi[i].GetComponent<SpriteRenderer>().sprite = mustraMiniGameElementi[indexElementa[i]].GetComponent<SpriteRenderer>().sprite;
			miniGameElementi[i].GetComponent<Renderer>().sortingOrder = sortingOrderElementa[i];
			// Positions come from the integer arrays and are placed at depth 1.
			miniGameElementi[i].transform.localPosition = new Vector3(trenutnaPozicijaXElementa[i], trenutnaPozicijaYElementa[i], 1.0f);
			miniGameElementi[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			miniGameElementi[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, ugaoElementa[i]);
			// Found elements (visibility 0) and unused slots stay inactive, so a continued game
			// shows only what is left of the pile.
			miniGameElementi[i].SetActive(elementJeVidljiv[i] == 1);
		}
		for (int i=0; i<MAX_BROJ_ZVEZDICA_PO_POENU*UKUPAN_BROJ_ELEMENATA; i++) {
			animacijaUTokuZvezdicaPoen[i] = false;
			prikazZvezdicaPoen[i].SetActive(false);
		}
		pozadina.SetActive(true);
		podlogaZaIspisPreostalogBrojaParova.SetActive(true);
		backToMainMenu.SetActive(true);
		score.SetActive(true);
		time.SetActive(true);
		slikaZaOstaleTextoveULevelu.SetActive(true);
		skip.SetActive(true);
		watchOutJeAktiviran = false;
		int brojElemenata = brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou;
		int brojNadjenihElemenata = 0;
		// Only this level's slots are scanned, so zeroed unused slots are not counted as found.
		for (int i=0; i<brojElemenata; i++) {
			if (elementJeVidljiv[i] == 0) {
				brojNadjenihElemenata++;
			}
		}
		textPairsFound.text = stringPairsFound;
		// Each found pair hides two elements, so found elements are halved. For example, with 48
		// elements and 6 hidden, the text reads 3, then the slash string, then 24. The total is
		// always even because brojElemenata is kinds times 4.
		textIspisPreostalogBrojaParova.text = System.Convert.ToString(brojNadjenihElemenata / 2) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(0.5f * brojElemenata);
		if (currentPlayerTimedRelaxedMode == 0) {
			// Seconds are split into two-digit minutes and seconds. For example, 125 gives 2 and
			// 5, which is shown as 02:05 after the prefix.
			int minuti = currentPlayerPreostaloVreme / 60;
			int sekunde = currentPlayerPreostaloVreme % 60;
			textTime.text = stringTimeDveTacke + System.Convert.ToString(minuti / 10) + System.Convert.ToString(minuti % 10) + ":" + System.Convert.ToString(sekunde / 10) + System.Convert.ToString(sekunde % 10);
		} else {
			// In relaxed mode no countdown is shown, only the relaxed label.
			textTime.text = stringRELAXED;
		}
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		// The raw score text set just above is passed on together with the score value.
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
	}

	//U ovoj funkciji se iskljucuju svi elementi nivoa i svi meniji
	public void LevelDeaktiviraj() {
		// Objects are only deactivated, so GamePlayUcitaj must not run again; the existing
		// instances are reactivated by LevelAktiviraj and the menu code.
		pozadina.SetActive(false);
		podlogaZaIspisPreostalogBrojaParova.SetActive(false);
		backToMainMenu.SetActive(false);
		score.SetActive(false);
		time.SetActive(false);
		skip.SetActive(false);
		slikaZaOstaleTextoveULevelu.SetActive(false);
		for (int i=0; i<UKUPAN_BROJ_ELEMENATA; i++) {
			miniGameElementi[i].SetActive(false);
			prikazPoena[i].SetActive(false);
		}
		for (int i=0; i<MAX_BROJ_ZVEZDICA_PO_POENU*UKUPAN_BROJ_ELEMENATA; i++) {
			prikazZvezdicaPoen[i].SetActive(false);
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
		objasnjenjePrviNivoOK.SetActive(false);
		zvezdica1Velika.SetActive(false);
		zvezdica1VelikaGhost.SetActive(false);
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore[i].SetActive(false);
		}
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime[i].SetActive(false);
		}
		slikaZaTextLevelCompleted.SetActive(false);
	}

	//Fade in i fade out dele ovaj tajmer, pa se postavlja na nulu pre svakog od njih
	public void SetTimeOfAnimationFadeInToZero() {
		// Fade in and fade out advance this same timer, so it must be zeroed before each fade
		// starts, or the new fade would begin part-way or finish at once.
		timeOfAnimationFadeIn = 0.0f;
	}

	//Sve sto nivo prikazuje postaje potpuno tamno i providno, da fade in ne bi bljesnuo
	public void LevelZatamni() {
		// Setting 0 makes all level sprites black and fully transparent and makes the texts
		// transparent.
		PostaviOsvetljenjeNivoa(0.0f);
	}

	/// <summary>
	/// Brightness rises linearly from min to max over UKUPNO_VREME_ANIMIRANJA_FADE_IN. With min 0
	/// and max 1, halfway through the value is 0.5. It is clamped only at 1, not at max. The method
	/// returns true on the first frame the timer passes the total; that frame still applies the
	/// clamped value.
	/// </summary>
	public bool LevelFadeIn(float min, float max) {
		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		float currentValue = min + (max - min) * timeOfAnimationFadeIn / UKUPNO_VREME_ANIMIRANJA_FADE_IN;
		if (currentValue > 1.0f) {currentValue = 1.0f;}
		PostaviOsvetljenjeNivoa(currentValue);
		return timeOfAnimationFadeIn > UKUPNO_VREME_ANIMIRANJA_FADE_IN;
	}

	/// <summary>
	/// Brightness falls linearly from the start value to the end value over the shared duration. It
	/// is clamped at the end value and then at 0, so it never drops below either. The return rule
	/// matches LevelFadeIn.
	/// </summary>
	public bool LevelFadeOut(float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja) {
		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		float currentValue = pocetnaVrednostZatamnjenja - (pocetnaVrednostZatamnjenja - krajnjaVrednostZatamnjenja) * timeOfAnimationFadeIn / UKUPNO_VREME_ANIMIRANJA_FADE_IN;
		if (currentValue < krajnjaVrednostZatamnjenja) {currentValue = krajnjaVrednostZatamnjenja;}
		if (currentValue < 0.0f) {currentValue = 0.0f;}
		PostaviOsvetljenjeNivoa(currentValue);
		return timeOfAnimationFadeIn > UKUPNO_VREME_ANIMIRANJA_FADE_IN;
	}

	//Osvetljenje (boja i alpha) svih sprajtova nivoa; tekstovi ostaju beli, samo alpha prati osvetljenje
	void PostaviOsvetljenjeNivoa(float vrednost) {
		// All four channels take the same value, so a sprite darkens and turns transparent
		// together.
		Color boja = new Color(vrednost, vrednost, vrednost, vrednost);
		pozadina.GetComponent<Renderer>().material.color = boja;
		podlogaZaIspisPreostalogBrojaParova.GetComponent<Renderer>().material.color = boja;
		backToMainMenu.GetComponent<Renderer>().material.color = boja;
		score.GetComponent<Renderer>().material.color = boja;
		time.GetComponent<Renderer>().material.color = boja;
		skip.GetComponent<Renderer>().material.color = boja;
		for (int i=0; i<UKUPAN_BROJ_ELEMENATA; i++) {
			miniGameElementi[i].GetComponent<Renderer>().material.color = boja;
			prikazPoena[i].GetComponent<Renderer>().material.color = boja;
		}
		// Texts stay white and follow the fade only through alpha.
		Color bojaTeksta = new Color(1.0f, 1.0f, 1.0f, vrednost);
		textScore.color = bojaTeksta;
		textTime.color = bojaTeksta;
		textIspisPreostalogBrojaParova.color = bojaTeksta;
		textPairsFound.color = bojaTeksta;
	}

	//Povratna vrednost je true ako je mis iznad dugmeta backToMainMenu ili skip (menja im se sprite)
	public bool MouseOver(GameObject xxx) {
		bool imaULoviInputa = false;
		if (backToMainMenu == xxx) {
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;
			imaULoviInputa = true;
		}
		if (skip == xxx) {
			skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			imaULoviInputa = true;
		}
		return imaULoviInputa;
	}

	public void MouseNotOver() {
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;
	}

	//-10 znaci da nije pritisnuto dugme; 109 je povratak u glavni meni, 102 je skip
	public int PritisnutoDugme(GameObject xxx) {
		// An object that is neither button keeps -10, so callers can tell an ordinary hit from a
		// button.
		int rezultat = -10;
		if (backToMainMenu == xxx) {
			rezultat = 109;
		}
		if (skip == xxx) {
			rezultat = 102;
		}
		return rezultat;
	}

	//Pamti svaki jos vidljiv element gomile nad kojim je pritisnut mis (NadjiAktivniElement od njih bira najvisi)
	//Za skip i backToMainMenu vraca true: sledi promena ekrana, pa se element ne bira
	public bool AzurirajIznadKojihElemenataJePritisnutoDugme(GameObject xxx) {
		// Every visible slot whose instance is the hit object is appended at the current count.
		// Found elements are ignored, and the count grows until LevelAktiviraj resets it to 0.
		for (int i=0; i<UKUPAN_BROJ_ELEMENATA; i++) {
			if (miniGameElementi[i] == xxx && elementJeVidljiv[i] == 1) {
				indexiElemenataIznadKojihJePritisnutoDugme[ukupanBrojElemenataIznadKojihJePritisnutoDugme] = i;
				ukupanBrojElemenataIznadKojihJePritisnutoDugme++;
			}
		}
		// The return value does not depend on whether an element was recorded; it is true only for
		// the two buttons.
		return (xxx == skip) || (xxx == backToMainMenu);
	}
}
