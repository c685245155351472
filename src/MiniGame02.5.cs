using UnityEngine;
using UnityEngine.UI;
using System;

public partial class MiniGame02 : MonoBehaviour {

	public enum PODELEMENTI_WATCH_OUTa { WATCH_OUT_BUTTON = 1 }
	public enum PODELEMENTI_RELAXED_MODEa { RELAXED_MODE_BUTTON = 1 }
	public enum PODELEMENTI_LEVEL_FINISHEDa { CONTINUE_BUTTON = 1 }

	/// <summary>
	/// The watch-out arrow bobs 20 units about (889, 420), over the time.
	/// </summary>
	const float WATCH_OUT_STRELICA_KOORDINATA_X = 889f;
	const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;
	const float WATCH_OUT_BRZINA_STRELICE = 10f;
	const float AMPLITUDA_STRELICE = 20f;
	float timeOfAnimationStrelica;

	/// <summary>
	/// The round's points go over to the result: the score at 4000 points a second, then in timed mode the time left
	/// at 400 seconds a second, a point each; then the big star shows in 0.5 s.
	/// </summary>
	const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	int brojPoenaKojiSePrikazujuUScore;
	int vremeKojeSePrikazujeUTime;
	int brojPoenaIgracaLevelCompleted;
	float timeOfAnimationZvezdica1;

	// ------------------------------ WATCH OUT ------------------------------

	public bool MouseOverWatchOut (GameObject xxx) {
		return MisIznadDugmeta (watchOutD, xxx);
	}

	public void MouseNotOverWatchOut () {
		MisNijeIznadDugmeta (watchOutD);
	}

	public int PritisnutoDugmeWatchOut (GameObject xxx) {
		return PritisnutoDugmeDijaloga (watchOutD, xxx);
	}

	public void SetTimeOfAnimationWatchOutToZero () {
		watchOutD.vreme = 0;
	}

	public void SetTimeOfAnimationStrelicaToZero () {
		timeOfAnimationStrelica = 0;
	}

	public bool LevelFadeInWatchOut (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		AnimirajStrelicuWatchOut ();
		return FadeDijaloga (watchOutD, true, true, zavrsniColorNaslov, zavrsniKolorText);
	}

	public bool LevelFadeOutWatchOut (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		AnimirajStrelicuWatchOut ();
		return FadeDijaloga (watchOutD, false, true, zavrsniColorNaslov, zavrsniKolorText);
	}

	public void AktivirajWatchOut (string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText) {
		AktivirajDijalog (watchOutD, stringoviZaWatchOut, fontSizeNaslov, fontSizeText);
	}

	public void DeaktivirajWatchOut () {
		DeaktivirajDijalog (watchOutD);
	}

	public void ZatamniWatchOut () {
		ZatamniDijalog (watchOutD);
	}

	public void AnimirajStrelicuWatchOut () {
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
		watchOutStrelica.transform.localPosition = new Vector3 (WATCH_OUT_STRELICA_KOORDINATA_X, WATCH_OUT_STRELICA_KOORDINATA_Y + AMPLITUDA_STRELICE * Mathf.Sin (WATCH_OUT_BRZINA_STRELICE * timeOfAnimationStrelica), 1);
	}

	// ------------------------------ RELAXED MODE ------------------------------

	public bool MouseOverRelaxedMode (GameObject xxx) {
		return MisIznadDugmeta (relaxedModeD, xxx);
	}

	public void MouseNotOverRelaxedMode () {
		MisNijeIznadDugmeta (relaxedModeD);
	}

	public int PritisnutoDugmeRelaxedMode (GameObject xxx) {
		return PritisnutoDugmeDijaloga (relaxedModeD, xxx);
	}

	public void SetTimeOfAnimationRelaxedModeToZero () {
		relaxedModeD.vreme = 0;
	}

	public bool LevelFadeInRelaxedMode (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool fadeInJeZavrsen = FadeDijaloga (relaxedModeD, true, true, zavrsniColorNaslov, zavrsniKolorText);
		ObojiTimedRelaxedMode (ProcenatDijaloga (relaxedModeD));
		return fadeInJeZavrsen;
	}

	public bool LevelFadeOutRelaxedMode (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool fadeOutJeZavrsen = FadeDijaloga (relaxedModeD, false, true, zavrsniColorNaslov, zavrsniKolorText);
		ObojiTimedRelaxedMode (1 - ProcenatDijaloga (relaxedModeD));
		return fadeOutJeZavrsen;
	}

	/// <summary>
	/// The timed/relaxed toggle's pictures fade with the dialog.
	/// </summary>
	void ObojiTimedRelaxedMode (float v) {
		foreach (Image i in slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image> ()) {
			i.color = new Color (v, v, v, v);
		}
	}

	public void AktivirajRelaxedMode (string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText) {
		AktivirajDijalog (relaxedModeD, stringoviRelaxedMode, fontSizeNaslov, fontSizeText);
		slikaZaLevelTimedRelaxedMode.SetActive (true);
	}

	public void DeaktivirajRelaxedMode () {
		DeaktivirajDijalog (relaxedModeD);
		slikaZaLevelTimedRelaxedMode.SetActive (false);
	}

	public void ZatamniRelaxedMode () {
		ZatamniDijalog (relaxedModeD);
		ObojiTimedRelaxedMode (0);
	}

	/// <summary>
	/// The toggle counts only once the player has changed it: on is relaxed (1), off timed (0).
	/// </summary>
	public void CurrentPlayerTimedRelaxedModeUpdate () {
		if (levelTimedRelaxedModeScript.submitted) {
			currentPlayerTimedRelaxedMode = levelTimedRelaxedModeToggle.isOn ? 1 : 0;
		}
	}

	// ------------------------------ LEVEL FINISHED ------------------------------

	public bool MouseOverLevelFinished (GameObject xxx) {
		return MisIznadDugmeta (levelFinishedD, xxx);
	}

	public void MouseNotOverLevelFinished () {
		MisNijeIznadDugmeta (levelFinishedD);
	}

	public int PritisnutoDugmeLevelFinished (GameObject xxx) {
		return PritisnutoDugmeDijaloga (levelFinishedD, xxx);
	}

	public void SetTimeOfAnimationLevelFinishedToZero () {
		levelFinishedD.vreme = 0;
	}

	/// <summary>
	/// The result fades in without its Continue button, which LevelFadeInLevelFinishedContinueButton brings after the
	/// points have gone over.
	/// </summary>
	public bool LevelFadeInLevelFinished (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool fadeInJeZavrsen = FadeDijaloga (levelFinishedD, true, false, zavrsniColorNaslov, zavrsniKolorText);
		ObojiTekstoveLevelFinished (ProcenatDijaloga (levelFinishedD));
		return fadeInJeZavrsen;
	}

	public bool LevelFadeInLevelFinishedContinueButton () {
		levelFinishedD.vreme = levelFinishedD.vreme + Time.deltaTime;
		float v = ProcenatDijaloga (levelFinishedD);
		levelFinishedD.dugmad [0].GetComponent<Renderer> ().material.color = new Color (v, v, v, v);
		return levelFinishedD.vreme > UKUPNO_VREME_TRAJANJA_ANIMACIJE_DIJALOGA;
	}

	public bool LevelFadeOutLevelFinished (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool fadeOutJeZavrsen = FadeDijaloga (levelFinishedD, false, true, zavrsniColorNaslov, zavrsniKolorText);
		float v = 1 - ProcenatDijaloga (levelFinishedD);
		ObojiTekstoveLevelFinished (v);
		zvezdica1Velika.GetComponent<Renderer> ().material.color = new Color (v, v, v, v);
		return fadeOutJeZavrsen;
	}

	void ObojiTekstoveLevelFinished (float v) {
		textLevelCompletedPoints.color = new Color (v, v, v, v);
		textLevelCompletedTextPoints.color = new Color (v, v, v, v);
	}

	/// <summary>
	/// Row 1 of the texts is the points' label: it stands beside the points counter, not among the rows.
	/// </summary>
	public void AktivirajLevelFinished (string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText) {
		AktivirajDijalog (levelFinishedD, stringoviZaLevelFinished, fontSizeNaslov, fontSizeText);
		textLevelCompletedPoints.text = "0";
		textLevelCompletedTextPoints.text = stringoviZaLevelFinished [1];
		textUMeniju [1].text = string.Empty;
		slikaZaTextLevelCompleted.SetActive (true);
	}

	public void DeaktivirajLevelFinished () {
		DeaktivirajDijalog (levelFinishedD);
		zvezdica1Velika.SetActive (false);
		slikaZaTextLevelCompleted.SetActive (false);
	}

	public void ZatamniLevelFinished () {
		ZatamniDijalog (levelFinishedD);
		ObojiTekstoveLevelFinished (0);
		zvezdica1Velika.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
	}

	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished () {
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
		vremeKojeSePrikazujeUTime = currentPlayerTimedRelaxedMode == 0 ? currentPlayerPreostaloVreme : 0;
		brojPoenaIgracaLevelCompleted = 0;
		timeOfAnimationZvezdica1 = 0;
	}

	/// <summary>
	/// One frame of the points going over; true once the star has shown. The round's score is then the result.
	/// </summary>
	public bool LevelFinishedAnimirajPrebacivanjePoena () {
		bool animatonZavrsen = false;
		if (brojPoenaKojiSePrikazujuUScore > 0) {
			int poeni = Math.Min ((int)(BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU * Time.deltaTime), brojPoenaKojiSePrikazujuUScore);
			brojPoenaKojiSePrikazujuUScore = brojPoenaKojiSePrikazujuUScore - poeni;
			brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompleted + poeni;
		} else if (vremeKojeSePrikazujeUTime > 0) {
			int sekunde = Math.Min ((int)(VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU * Time.deltaTime), vremeKojeSePrikazujeUTime);
			vremeKojeSePrikazujeUTime = vremeKojeSePrikazujeUTime - sekunde;
			brojPoenaIgracaLevelCompleted = brojPoenaIgracaLevelCompleted + sekunde;
		} else {
			zvezdica1Velika.SetActive (true);
			timeOfAnimationZvezdica1 = timeOfAnimationZvezdica1 + Time.deltaTime;
			float alpha = Math.Clamp (timeOfAnimationZvezdica1 / UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123, 0f, 1f);
			zvezdica1Velika.GetComponent<Renderer> ().material.color = new Color (1, 1, 1, alpha);
			if (timeOfAnimationZvezdica1 > UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123) {
				animatonZavrsen = true;
				currentPlayerBrojPoena = brojPoenaIgracaLevelCompleted;
			}
		}
		PrikaziBroj (textScore, brojPoenaKojiSePrikazujuUScore);
		PrikaziBroj (textLevelCompletedPoints, brojPoenaIgracaLevelCompleted);
		if (currentPlayerTimedRelaxedMode == 0) {
			PrikaziVreme (vremeKojeSePrikazujeUTime);
		}
		return animatonZavrsen;
	}

	public void SetNaInicijalnoParametreVelikihZvezdica () {
		timeOfAnimationZvezdica1 = 0;
		zvezdica1Velika.transform.localScale = new Vector3 (1, 1, 1);
	}
}
