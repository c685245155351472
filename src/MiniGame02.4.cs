using UnityEngine;

public partial class MiniGame02 : MonoBehaviour {

	/// <summary>
	/// One dialog over the level: its pictures, its buttons (sprite 0 plain, sprite 1 under the mouse, taken from the
	/// prefabs they were made from), the places of its text rows (row 0 the title), and the time of its fade.
	/// </summary>
	class Dijalog {
		public GameObject[] slike;
		public GameObject[] dugmad;
		public GameObject[][] mustreDugmadi;
		public float[] redovi;
		public float vreme;
	}

	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_DIJALOGA = 0.25f;

	Dijalog leaveD, timesUpD, levelFinishedD, watchOutD, relaxedModeD, skipD, objasnjenjeD;
	GameObject watchOutStrelica;

	public enum PODELEMENTI_LEAVE_CURRENT_LEVELa { YES_BUTTON = 1, NO_BUTTON = 2 }
	public enum PODELEMENTI_TIMES_UPa { CONTINUE_BUTTON = 1 }
	public enum PODELEMENTI_SKIPa { YES_BUTTON = 1, NO_BUTTON = 2 }
	public enum PODELEMENTI_OBJASNJENJE_PRVI_NIVOa { OK_BUTTON = 1 }

	/// <summary>
	/// Places come as x, y pairs.
	/// </summary>
	Dijalog NoviDijalog (GameObject[] mustreSlika, float[] pozicijeSlika, GameObject[][] mustreDugmadi, float[] pozicijeDugmadi, float[] redovi) {
		Dijalog d = new Dijalog { slike = new GameObject[mustreSlika.Length], dugmad = new GameObject[mustreDugmadi.Length], mustreDugmadi = mustreDugmadi, redovi = redovi };
		for (int i = 0; i < mustreSlika.Length; i++) {
			d.slike [i] = Instantiate (mustreSlika [i], new Vector3 (pozicijeSlika [2 * i], pozicijeSlika [2 * i + 1], 0), Quaternion.identity);
		}
		for (int i = 0; i < mustreDugmadi.Length; i++) {
			d.dugmad [i] = Instantiate (mustreDugmadi [i] [0], new Vector3 (pozicijeDugmadi [2 * i], pozicijeDugmadi [2 * i + 1], 0), Quaternion.identity);
		}
		return d;
	}

	void InitDijalozi () {
		leaveD = NoviDijalog (new GameObject[] { mustraLeaveCurrentLevelPozadina }, new float[] { 0, 0 }, new GameObject[][] { mustraLeaveCurrentLevelYes, mustraLeaveCurrentLevelNo }, new float[] { -210, -160, 210, -160 }, new float[] { 0, 150, 0, 30, 0, -30 });
		timesUpD = NoviDijalog (new GameObject[] { mustraTimesUpPozadina }, new float[] { 0, 0 }, new GameObject[][] { mustraTimesUpTryAgain }, new float[] { 0, -170 }, new float[] { 0, 180, 0, 60, 0, -20 });
		levelFinishedD = NoviDijalog (new GameObject[] { mustraLevelFinishedPozadina }, new float[] { 0, 0 }, new GameObject[][] { mustraLevelFinishedContinue }, new float[] { 0, -190 }, new float[] { 0, 200, -160, 115 });
		watchOutD = NoviDijalog (new GameObject[] { mustraWatchOutPozadina, mustraWatchOutStrelica }, new float[] { 657, 50, 889, 420 }, new GameObject[][] { mustraWatchOutOK }, new float[] { 657, -140 }, new float[] { 657, 240, 657, 140, 657, 60, 657, 0 });
		relaxedModeD = NoviDijalog (new GameObject[] { mustraRelaxedModePozadina }, new float[] { 507, 50 }, new GameObject[][] { mustraRelaxedModeOK }, new float[] { 507, -200 }, new float[] { 507, 290, 507, 200, 507, 140, 507, 60, 507, 0, 557, -80 });
		skipD = NoviDijalog (new GameObject[] { mustraSkipPozadina }, new float[] { 0, 0 }, new GameObject[][] { mustraSkipSkip, mustraSkipResume }, new float[] { 0, -100, 0, -220 }, new float[] { 0, 220, 0, 130, 0, 70, 0, 10 });
		objasnjenjeD = NoviDijalog (new GameObject[] { mustraObjasnjenjePrviNivoPozadina, mustraObjasnjenjePrviNivoSlicica }, new float[] { 0, 0, 0, 210 }, new GameObject[][] { mustraObjasnjenjePrviNivoOK }, new float[] { 0, -310 }, new float[] { 0, 340, 0, 60, 0, 0, 0, -60, 0, -120, 0, -180 });
		watchOutStrelica = watchOutD.slike [1];
		// The arrow is turned to point down at the time.
		watchOutStrelica.transform.localEulerAngles = new Vector3 (0, 0, 180);
	}

	/// <summary>
	/// The button under the mouse gets its lit sprite and the others their plain one; false when none is under it.
	/// </summary>
	bool MisIznadDugmeta (Dijalog d, GameObject xxx) {
		bool jeLiMisNaElementu = false;
		for (int i = 0; i < d.dugmad.Length; i++) {
			bool iznad = d.dugmad [i] == xxx;
			d.dugmad [i].GetComponent<SpriteRenderer> ().sprite = d.mustreDugmadi [i] [iznad ? 1 : 0].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = jeLiMisNaElementu || iznad;
		}
		return jeLiMisNaElementu;
	}

	void MisNijeIznadDugmeta (Dijalog d) {
		for (int i = 0; i < d.dugmad.Length; i++) {
			d.dugmad [i].GetComponent<SpriteRenderer> ().sprite = d.mustreDugmadi [i] [0].GetComponent<SpriteRenderer> ().sprite;
		}
	}

	/// <summary>
	/// 1 for the dialog's first button, 2 for the second, 0 for anything else.
	/// </summary>
	int PritisnutoDugmeDijaloga (Dijalog d, GameObject xxx) {
		return System.Array.IndexOf (d.dugmad, xxx) + 1;
	}

	/// <summary>
	/// Shows the dialog with its ten rows of text (row 0 the title); rows the dialog does not place stand at the centre.
	/// </summary>
	void AktivirajDijalog (Dijalog d, string[] stringovi, int fontSizeNaslov, int fontSizeText) {
		foreach (GameObject go in d.slike) {
			go.SetActive (true);
		}
		foreach (GameObject go in d.dugmad) {
			go.SetActive (true);
		}
		slikaZaMenijeULevelu.SetActive (true);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringovi [i];
			textUMeniju [i].fontSize = i == 0 ? fontSizeNaslov : fontSizeText;
			bool postavljen = 2 * i < d.redovi.Length;
			textUMeniju [i].transform.localPosition = new Vector3 (postavljen ? d.redovi [2 * i] : 0f, postavljen ? d.redovi [2 * i + 1] : 0f, 1f);
		}
	}

	void DeaktivirajDijalog (Dijalog d) {
		foreach (GameObject go in d.slike) {
			go.SetActive (false);
		}
		foreach (GameObject go in d.dugmad) {
			go.SetActive (false);
		}
		slikaZaMenijeULevelu.SetActive (false);
	}

	void ZatamniDijalog (Dijalog d) {
		ObojiDijalog (d, 0, true, new Color (0, 0, 0, 0), new Color (0, 0, 0, 0));
	}

	/// <summary>
	/// One frame of the dialog's fade in (or out) over 0.25 s: its pictures grey and alpha with it, the title and the
	/// rows toward (or from) their colours. True on the first frame past that time.
	/// </summary>
	bool FadeDijaloga (Dijalog d, bool fadeIn, bool saDugmadima, Color zavrsniColorNaslov, Color zavrsniKolorText) {
		d.vreme = d.vreme + Time.deltaTime;
		float computedValue = ProcenatDijaloga (d);
		ObojiDijalog (d, fadeIn ? computedValue : 1 - computedValue, saDugmadima, zavrsniColorNaslov, zavrsniKolorText);
		return d.vreme > UKUPNO_VREME_TRAJANJA_ANIMACIJE_DIJALOGA;
	}

	/// <summary>
	/// How far the dialog's fade has gone, 0 to 1.
	/// </summary>
	float ProcenatDijaloga (Dijalog d) {
		return System.Math.Clamp (d.vreme / UKUPNO_VREME_TRAJANJA_ANIMACIJE_DIJALOGA, 0f, 1f);
	}

	void ObojiDijalog (Dijalog d, float v, bool saDugmadima, Color zavrsniColorNaslov, Color zavrsniKolorText) {
		foreach (GameObject go in d.slike) {
			go.GetComponent<Renderer> ().material.color = new Color (v, v, v, v);
		}
		for (int i = 0; i < d.dugmad.Length && saDugmadima; i++) {
			d.dugmad [i].GetComponent<Renderer> ().material.color = new Color (v, v, v, v);
		}
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			Color c = i == 0 ? zavrsniColorNaslov : zavrsniKolorText;
			textUMeniju [i].color = new Color (c.r * v, c.g * v, c.b * v, c.a * v);
		}
	}

	// ------------------------------ LEAVE CURRENT LEVEL ------------------------------

	public bool MouseOverLeaveCurrentLevel (GameObject xxx) {
		return MisIznadDugmeta (leaveD, xxx);
	}

	public void MouseNotOverLeaveCurrentLevel () {
		MisNijeIznadDugmeta (leaveD);
	}

	public int PritisnutoDugmeLeaveCurrentLevel (GameObject xxx) {
		return PritisnutoDugmeDijaloga (leaveD, xxx);
	}

	public void SetTimeOfAnimationLeaveCurrentLevelToZero () {
		leaveD.vreme = 0;
	}

	public bool LevelFadeInLeaveCurrentLevel (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		return FadeDijaloga (leaveD, true, true, zavrsniColorNaslov, zavrsniKolorText);
	}

	public bool LevelFadeOutLeaveCurrentLevel (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		return FadeDijaloga (leaveD, false, true, zavrsniColorNaslov, zavrsniKolorText);
	}

	public void AktivirajLeaveCurrentLevel (string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText) {
		AktivirajDijalog (leaveD, stringoviZaLeaveCurrentLevel, fontSizeNaslov, fontSizeText);
	}

	public void DeaktivirajLeaveCurrentLevel () {
		DeaktivirajDijalog (leaveD);
	}

	public void ZatamniLeaveCurrentLevel () {
		ZatamniDijalog (leaveD);
	}

	// ------------------------------ TIMES UP ------------------------------

	public bool MouseOverTimesUp (GameObject xxx) {
		return MisIznadDugmeta (timesUpD, xxx);
	}

	public void MouseNotOverTimesUp () {
		MisNijeIznadDugmeta (timesUpD);
	}

	public int PritisnutoDugmeTimesUp (GameObject xxx) {
		return PritisnutoDugmeDijaloga (timesUpD, xxx);
	}

	public void SetTimeOfAnimationTimesUpToZero () {
		timesUpD.vreme = 0;
	}

	public bool LevelFadeInTimesUp (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		return FadeDijaloga (timesUpD, true, true, zavrsniColorNaslov, zavrsniKolorText);
	}

	public bool LevelFadeOutTimesUp (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		return FadeDijaloga (timesUpD, false, true, zavrsniColorNaslov, zavrsniKolorText);
	}

	public void AktivirajTimesUp (string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText) {
		AktivirajDijalog (timesUpD, stringoviZaTimesUp, fontSizeNaslov, fontSizeText);
	}

	public void DeaktivirajTimesUp () {
		DeaktivirajDijalog (timesUpD);
	}

	public void ZatamniTimesUp () {
		ZatamniDijalog (timesUpD);
	}

	// ------------------------------ SKIP ------------------------------

	public bool MouseOverSkip (GameObject xxx) {
		return MisIznadDugmeta (skipD, xxx);
	}

	public void MouseNotOverSkip () {
		MisNijeIznadDugmeta (skipD);
	}

	public int PritisnutoDugmeSkip (GameObject xxx) {
		return PritisnutoDugmeDijaloga (skipD, xxx);
	}

	public void SetTimeOfAnimationSkipToZero () {
		skipD.vreme = 0;
	}

	public bool LevelFadeInSkip (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		return FadeDijaloga (skipD, true, true, zavrsniColorNaslov, zavrsniKolorText);
	}

	public bool LevelFadeOutSkip (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		return FadeDijaloga (skipD, false, true, zavrsniColorNaslov, zavrsniKolorText);
	}

	public void AktivirajSkip (string[] stringoviZaSkip, int fontSizeNaslov, int fontSizeText) {
		AktivirajDijalog (skipD, stringoviZaSkip, fontSizeNaslov, fontSizeText);
	}

	public void DeaktivirajSkip () {
		DeaktivirajDijalog (skipD);
	}

	public void ZatamniSkip () {
		ZatamniDijalog (skipD);
	}

	// ------------------------------ OBJASNJENJE PRVI NIVO ------------------------------

	public bool MouseOverObjasnjenjePrviNivo (GameObject xxx) {
		return MisIznadDugmeta (objasnjenjeD, xxx);
	}

	public void MouseNotOverObjasnjenjePrviNivo () {
		MisNijeIznadDugmeta (objasnjenjeD);
	}

	public int PritisnutoDugmeObjasnjenjePrviNivo (GameObject xxx) {
		return PritisnutoDugmeDijaloga (objasnjenjeD, xxx);
	}

	public void SetTimeOfAnimationObjasnjenjePrviNivoToZero () {
		objasnjenjeD.vreme = 0;
	}

	public bool LevelFadeInObjasnjenjePrviNivo (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		return FadeDijaloga (objasnjenjeD, true, true, zavrsniColorNaslov, zavrsniKolorText);
	}

	public bool LevelFadeOutObjasnjenjePrviNivo (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		return FadeDijaloga (objasnjenjeD, false, true, zavrsniColorNaslov, zavrsniKolorText);
	}

	public void AktivirajObjasnjenjePrviNivo (string[] stringoviZaObjasnjenjePrviNivo, int fontSizeNaslov, int fontSizeText) {
		AktivirajDijalog (objasnjenjeD, stringoviZaObjasnjenjePrviNivo, fontSizeNaslov, fontSizeText);
	}

	public void DeaktivirajObjasnjenjePrviNivo () {
		DeaktivirajDijalog (objasnjenjeD);
	}

	public void ZatamniObjasnjenjePrviNivo () {
		ZatamniDijalog (objasnjenjeD);
	}
}
