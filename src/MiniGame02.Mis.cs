using UnityEngine;
using UnityEngine.UI;
using System;

public partial class MiniGame02 : MonoBehaviour
{
	/// <summary>
	/// A resumed round takes score, time and the pieces' slots from the file; a new one gets the full time, no
	/// points and a shuffled picture. Either way the pieces are placed and shown after that.
	/// </summary>
	public void LevelAktiviraj(bool nastavljamPostojecuIgru)
	{
		textScore.transform.localPosition = new Vector3 (SCORE_KOORDINATA_X - SCORE_TEXT_POMERAJ_X, SCORE_KOORDINATA_Y - SCORE_TEXT_POMERAJ_Y, 0);
		textTime.transform.localPosition = new Vector3 (TIME_KOORDINATA_X - TIME_TEXT_POMERAJ_X, TIME_KOORDINATA_Y - TIME_TEXT_POMERAJ_Y, 0);

		bool nastavakVecUpisaneIgre = nastavljamPostojecuIgru;
		UzmiPodatkeOTimedRelaxedMode (activePlayerIndex);
		if (nastavakVecUpisaneIgre) {
			PostaviPocetnePozicijaElemenataPuzzle ();
			UzmiPodatkeOProgresuIgracaIzFajla (activePlayerIndex);
		} else {
			currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
			currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
			currentPlayerBrojPoena = 0;
			PostaviPocetnePozicijaElemenataPuzzle ();
			PreracunajSlucajanPocetniRasporedElemenata ();
		}
		indexAktivnogElementa = -1;
		PostaviElementeNaPreracunatimPozicijama (brojLevela);
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].SetActive (true);
		}
		pozadina.SetActive (true);
		backToMainMenu.SetActive (true);
		score.SetActive (true);
		time.SetActive (true);
		slikaZaOstaleTextoveULevelu.SetActive (true);
		skip.SetActive (true);
		watchOutJeAktiviran = false;

		if (currentPlayerTimedRelaxedMode == 0) {
			int vremeUMinutima;
			int vremeUSekundama;
			int trenutnoVreme;
			int trenutnoVremeMinutiCifra1;
			int trenutnoVremeMinutiCifra2;
			int trenutnoVremeSekundiCifra1;
			int trenutnoVremeSekundiCifra2;
			vremeUMinutima = currentPlayerPreostaloVreme / 60;
			vremeUSekundama = currentPlayerPreostaloVreme % 60;

			trenutnoVreme = vremeUSekundama;
			trenutnoVremeSekundiCifra1 = trenutnoVreme % 10;
			trenutnoVreme = trenutnoVreme / 10;
			trenutnoVremeSekundiCifra2 = trenutnoVreme % 10;
			trenutnoVreme = vremeUMinutima;
			trenutnoVremeMinutiCifra1 = trenutnoVreme % 10;
			trenutnoVreme = trenutnoVreme / 10;
			trenutnoVremeMinutiCifra2 = trenutnoVreme % 10;
			textTime.text = stringTimeDveTacke + Convert.ToString (trenutnoVremeMinutiCifra2) + Convert.ToString (trenutnoVremeMinutiCifra1) + ":" + Convert.ToString (trenutnoVremeSekundiCifra2) + Convert.ToString (trenutnoVremeSekundiCifra1);
		} else {
			textTime.text = stringRELAXED;
		}

		textScore.text = Convert.ToString (currentPlayerBrojPoena);
		LokalizujPrikazTextScore (currentPlayerBrojPoena);
	}

	/// <summary>
	/// Hides all that the level owns, every dialog too, whichever was open.
	/// </summary>
	public void LevelDeaktiviraj()
	{
		pozadina.SetActive (false);
		backToMainMenu.SetActive (false);
		score.SetActive (false);
		time.SetActive (false);
		skip.SetActive (false);

		slikaZaOstaleTextoveULevelu.SetActive (false);

		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].SetActive (false);
		}

		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			prikazPoena [i].SetActive (false);
		}

		leaveCurrentLevelPozadina.SetActive (false);
		leaveCurrentLevelYes.SetActive (false);
		leaveCurrentLevelNo.SetActive (false);

		timesUpPozadina.SetActive (false);
		timesUpTryAgain.SetActive (false);

		levelFinishedPozadina.SetActive (false);
		levelFinishedContinue.SetActive (false);

		watchOutPozadina.SetActive (false);
		watchOutOK.SetActive (false);
		watchOutStrelica.SetActive (false);

		relaxedModePozadina.SetActive (false);
		relaxedModeOK.SetActive (false);

		skipPozadina.SetActive (false);
		skipSkip.SetActive (false);
		skipResume.SetActive (false);

		slikaZaLevelTimedRelaxedMode.SetActive (false);

		objasnjenjePrviNivoPozadina.SetActive (false);
		objasnjenjePrviNivoSlicica.SetActive (false);
		objasnjenjePrviNivoOK.SetActive (false);

		zvezdica1Velika.SetActive (false);

		slikaZaTextLevelCompleted.SetActive (false);
	}

	public void SetTimeOfAnimationFadeInToZero()
	{
		timeOfAnimationFadeIn = 0;
	}

	public void LevelZatamni()
	{
		pozadina.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		backToMainMenu.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		score.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		time.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		skip.GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		}

		textScore.color = new Color (0, 0, 0, 0);
		textTime.color = new Color (0, 0, 0, 0);
	}

	/// <summary>
	/// Brightness and alpha go together from pocetnaVrednost to krajnjaVrednost in 0.25 s; true on the first frame
	/// past that time. The texts stay white and fade only through alpha.
	/// </summary>
	public bool LevelFadeIn(float pocetnaVrednost, float krajnjaVrednost)
	{
		bool levelJeOtvoren = false;
		float computedValue;
		float poc = pocetnaVrednost;
		float kraj = krajnjaVrednost;

		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		computedValue = poc + (kraj - poc) * timeOfAnimationFadeIn / UKUPNO_VREME_ANIMIRANJA_FADE_IN;
		if (computedValue > 1) {
			computedValue = 1;
		}
		float transparetnost = computedValue;

		if (timeOfAnimationFadeIn > UKUPNO_VREME_ANIMIRANJA_FADE_IN) {
			levelJeOtvoren = true;
		}

		pozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		backToMainMenu.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		score.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		time.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		skip.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		}

		textScore.color = new Color (1f, 1f, 1f, transparetnost);
		textTime.color = new Color (1f, 1f, 1f, transparetnost);

		return levelJeOtvoren;
	}

	public bool LevelFadeOut(float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
	{
		bool levelJeZatvoren = false;
		float computedValue;
		float poc = pocetnaVrednostZatamnjenja;
		float kraj = krajnjaVrednostZatamnjenja;

		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		computedValue = poc - (poc - kraj) * timeOfAnimationFadeIn / UKUPNO_VREME_ANIMIRANJA_FADE_IN;
		if (computedValue < krajnjaVrednostZatamnjenja) {
			computedValue = krajnjaVrednostZatamnjenja;
		}
		if (computedValue < 0) {
			computedValue = 0;
		}
		float transparetnost = computedValue;
		if (timeOfAnimationFadeIn > UKUPNO_VREME_ANIMIRANJA_FADE_IN) {
			levelJeZatvoren = true;
		}

		pozadina.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		backToMainMenu.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		score.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		time.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		skip.GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].GetComponent<Renderer> ().material.color = new Color (computedValue, computedValue, computedValue, transparetnost);
		}

		textScore.color = new Color (1f, 1f, 1f, transparetnost);
		textTime.color = new Color (1f, 1f, 1f, transparetnost);

		return levelJeZatvoren;
	}

	public bool MouseOver(GameObject xxx)
	{
		bool jeLiMisNaElementu = false;

		if (backToMainMenu == xxx) {
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [1].GetComponent<SpriteRenderer> ().sprite;
			skip.GetComponent<SpriteRenderer> ().sprite = mustraSkip [0].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}
		if (skip == xxx) {
			skip.GetComponent<SpriteRenderer> ().sprite = mustraSkip [1].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			jeLiMisNaElementu = true;
		}
		return jeLiMisNaElementu;
	}

	public void MouseNotOver()
	{
		backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
		skip.GetComponent<SpriteRenderer> ().sprite = mustraSkip [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// 0 to 11 is a piece, 109 back to the menu, 102 skip, -10 nothing.
	/// </summary>
	public int PritisnutoDugme(GameObject xxx)
	{
		int jeLiPLejerKliknuoNaElement = -10;
		if (backToMainMenu == xxx) {
			jeLiPLejerKliknuoNaElement = 109;
		}
		if (skip == xxx) {
			jeLiPLejerKliknuoNaElement = 102;
		}
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (miniGameElementi [i] == xxx) {
				jeLiPLejerKliknuoNaElement = i;
			}
		}
		return jeLiPLejerKliknuoNaElement;
	}

	void PostaviParametreZaPocetakAnimacijeScore()
	{
		animiranjeScore = true;
		timeOfAnimationScore = 0;
	}

	/// <summary>
	/// The score's font swells to 1.5 times and back in 0.5 s.
	/// </summary>
	public void AnimirajScore()
	{
		if (animiranjeScore) {
			timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;
			if (timeOfAnimationScore > UKUPNO_VREME_ANIMIRANJA_SCORE) {
				timeOfAnimationScore = 0;
				animiranjeScore = false;
				textScore.fontSize = SCORE_VELICINA_FONTA;
			} else {
				float computedValue = 1 + 0.5f * (Mathf.Sin (3.14f * timeOfAnimationScore / UKUPNO_VREME_ANIMIRANJA_SCORE));
				textScore.fontSize = (int)(computedValue * SCORE_VELICINA_FONTA);
			}
		}
	}

	/// <summary>
	/// The clock runs in timed mode only, and stops when the picture is whole.
	/// </summary>
	public void SmanjujVreme()
	{
		if (currentPlayerTimedRelaxedMode == 1) {
			textTime.text = stringRELAXED;
		} else {
			if (!LevelCompleted ()) {
				currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
				currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;

				int vremeUMinutima;
				int vremeUSekundama;
				int trenutnoVreme;
				int trenutnoVremeMinutiCifra1;
				int trenutnoVremeMinutiCifra2;
				int trenutnoVremeSekundiCifra1;
				int trenutnoVremeSekundiCifra2;
				vremeUMinutima = currentPlayerPreostaloVreme / 60;
				vremeUSekundama = currentPlayerPreostaloVreme % 60;

				trenutnoVreme = vremeUSekundama;
				trenutnoVremeSekundiCifra1 = trenutnoVreme % 10;
				trenutnoVreme = trenutnoVreme / 10;
				trenutnoVremeSekundiCifra2 = trenutnoVreme % 10;
				trenutnoVreme = vremeUMinutima;
				trenutnoVremeMinutiCifra1 = trenutnoVreme % 10;
				trenutnoVreme = trenutnoVreme / 10;
				trenutnoVremeMinutiCifra2 = trenutnoVreme % 10;

				textTime.text = stringTimeDveTacke + Convert.ToString (trenutnoVremeMinutiCifra2) + Convert.ToString (trenutnoVremeMinutiCifra1) + ":" + Convert.ToString (trenutnoVremeSekundiCifra2) + Convert.ToString (trenutnoVremeSekundiCifra1);
			}
		}
	}

	/// <summary>
	/// The picture is whole when every piece stands in its own slot.
	/// </summary>
	public bool LevelCompleted()
	{
		bool zavrsenoJeSlaganjeElemenata = true;
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (mestoElementa [i] != i) {
				zavrsenoJeSlaganjeElemenata = false;
			}
		}
		return zavrsenoJeSlaganjeElemenata;
	}

	/// <summary>
	/// A piece come to its own slot for the first time this round: 100 points, a points label rising from the slot,
	/// and the score pulses.
	/// </summary>
	void InicirajPrikazPoenaIScore(int index)
	{
		elementJeBodovan [index] = 1;
		PostaviParametreZaPocetakAnimacijePoena (index);
		PostaviParametreZaPocetakAnimacijeScore ();
		currentPlayerBrojPoena = currentPlayerBrojPoena + BROJ_POENA_ZA_ELEMENT_NA_SVOM_MESTU;
		textScore.text = Convert.ToString (currentPlayerBrojPoena);
		LokalizujPrikazTextScore (currentPlayerBrojPoena);
	}

	/// <summary>
	/// The slots' centres: slot = row * 4 + column, with x = -450 + 300*column and y = 300 - 300*row.
	/// </summary>
	void PostaviPocetnePozicijaElemenataPuzzle()
	{
		float pocetnaPozicijaX = -450f;
		float pocetnaPozicijaY = 300f;
		for (int j = 0; j < BROJ_KOLONA; j++) {
			for (int i = 0; i < BROJ_REDOVA; i++) {
				POZICIJA_ELEMENTA_KOORDINATA_X [i * BROJ_KOLONA + j] = pocetnaPozicijaX + j * SIRINA_VISINA_ELEMENTA;
				POZICIJA_ELEMENTA_KOORDINATA_Y [i * BROJ_KOLONA + j] = pocetnaPozicijaY - i * SIRINA_VISINA_ELEMENTA;
			}
		}
	}

	/// <summary>
	/// A random order of the slots, no piece scored yet; a shuffle that comes out solved has its first two pieces
	/// changed round.
	/// </summary>
	void PreracunajSlucajanPocetniRasporedElemenata()
	{
		int i;
		for (i = 0; i < BROJ_ELEMENATA; i++) {
			mestoElementa [i] = i;
			elementJeBodovan [i] = 0;
		}
		for (i = BROJ_ELEMENATA - 1; i > 0; i--) {
			int j = UnityEngine.Random.Range (0, i + 1);
			int temp = mestoElementa [i];
			mestoElementa [i] = mestoElementa [j];
			mestoElementa [j] = temp;
		}

		if (LevelCompleted ()) {
			mestoElementa [0] = 1;
			mestoElementa [1] = 0;
		}
	}

	/// <summary>
	/// Puzzle n takes its pieces' sprites from prefabs 12n to 12n + 11; each piece stands in its slot.
	/// </summary>
	void PostaviElementeNaPreracunatimPozicijama(int brLevela)
	{
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].GetComponent<SpriteRenderer> ().sprite = mustraMiniGameElementi [BROJ_ELEMENATA * redniBrojMiniGame + i].GetComponent<SpriteRenderer> ().sprite;
			miniGameElementi [i].transform.localPosition = new Vector3 (POZICIJA_ELEMENTA_KOORDINATA_X [mestoElementa [i]], POZICIJA_ELEMENTA_KOORDINATA_Y [mestoElementa [i]], 1f);
		}
	}

	/// <summary>
	/// The slot under the mouse, or -1 off the board.
	/// </summary>
	int MestoIspodMisa()
	{
		int mesto = -1;
		Vector3 trMouseWorldPosition = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (Mathf.Abs (trMouseWorldPosition.x - POZICIJA_ELEMENTA_KOORDINATA_X [i]) <= SIRINA_VISINA_ELEMENTA / 2 && Mathf.Abs (trMouseWorldPosition.y - POZICIJA_ELEMENTA_KOORDINATA_Y [i]) <= SIRINA_VISINA_ELEMENTA / 2) {
				mesto = i;
			}
		}
		return mesto;
	}

	/// <summary>
	/// The taken piece is drawn over the others and keeps its offset from the mouse while it is dragged.
	/// </summary>
	void UzmiElement(int index)
	{
		Vector3 trMouseWorldPosition = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		indexAktivnogElementa = index;
		pomerajMisaX = miniGameElementi [index].transform.localPosition.x - trMouseWorldPosition.x;
		pomerajMisaY = miniGameElementi [index].transform.localPosition.y - trMouseWorldPosition.y;
		miniGameElementi [index].GetComponent<Renderer> ().sortingOrder = 255;
	}

	/// <summary>
	/// A press on a piece takes it; false when the hit object is no piece.
	/// </summary>
	public bool AzurirajIznadKojihElemenataJePritisnutoDugme(int i, GameObject xxx)
	{
		bool pronadjenElement = false;
		for (int j = 0; j < BROJ_ELEMENATA; j++) {
			if (miniGameElementi [j] == xxx) {
				UzmiElement (j);
				pronadjenElement = true;
			}
		}
		return pronadjenElement;
	}

	/// <summary>
	/// A press that hit no piece takes the piece whose slot holds the mouse, if any.
	/// </summary>
	public void NadjiAktivniElement()
	{
		int mesto = MestoIspodMisa ();
		indexAktivnogElementa = -1;
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (mesto != -1 && mestoElementa [i] == mesto) {
				UzmiElement (i);
			}
		}
	}

	public void PomerajAktivniElement()
	{
		if (indexAktivnogElementa != -1) {
			if (Input.GetMouseButton (0) == true) {
				Vector3 trMouseWorldPosition = Camera.main.ScreenToWorldPoint (Input.mousePosition);
				miniGameElementi [indexAktivnogElementa].transform.localPosition = new Vector3 (trMouseWorldPosition.x + pomerajMisaX, trMouseWorldPosition.y + pomerajMisaY, 0f);
			}
		}
	}

	/// <summary>
	/// Let go over another slot, the taken piece and the piece of that slot change places; each that comes to its own
	/// slot scores, once a round. Let go off the board, the move can't be made and the piece goes back. Let go over
	/// its own slot, it is put back.
	/// </summary>
	public void AzurirajDaJeOtpustenoDugme()
	{
		if (indexAktivnogElementa != -1) {
			int aktivniElement = indexAktivnogElementa;
			indexAktivnogElementa = -1;
			miniGameElementi [aktivniElement].GetComponent<Renderer> ().sortingOrder = 0;
			int novoMesto = MestoIspodMisa ();
			if (novoMesto == -1) {
				SoundManager.instance.PlaySingle (fxNijeMogucaZamenaMestaUSlagalici);
			} else if (novoMesto != mestoElementa [aktivniElement]) {
				int drugiElement = -1;
				for (int i = 0; i < BROJ_ELEMENATA; i++) {
					if (mestoElementa [i] == novoMesto) {
						drugiElement = i;
					}
				}
				mestoElementa [drugiElement] = mestoElementa [aktivniElement];
				mestoElementa [aktivniElement] = novoMesto;
				miniGameElementi [drugiElement].transform.localPosition = new Vector3 (POZICIJA_ELEMENTA_KOORDINATA_X [mestoElementa [drugiElement]], POZICIJA_ELEMENTA_KOORDINATA_Y [mestoElementa [drugiElement]], 1f);
				SoundManager.instance.PlaySingle (fxZamenaMestaUSlagalici);
				if (mestoElementa [aktivniElement] == aktivniElement && elementJeBodovan [aktivniElement] == 0) {
					InicirajPrikazPoenaIScore (aktivniElement);
				}
				if (mestoElementa [drugiElement] == drugiElement && elementJeBodovan [drugiElement] == 0) {
					InicirajPrikazPoenaIScore (drugiElement);
				}
				if (LevelCompleted ()) {
					SoundManager.instance.PlaySingle (fxResenaSlagalica);
				}
			}
			miniGameElementi [aktivniElement].transform.localPosition = new Vector3 (POZICIJA_ELEMENTA_KOORDINATA_X [mestoElementa [aktivniElement]], POZICIJA_ELEMENTA_KOORDINATA_Y [mestoElementa [aktivniElement]], 1f);
		}
	}

	/// <summary>
	/// Starts one points label at the piece's slot. It will rise 20 units over 1 s.
	/// </summary>
	void PostaviParametreZaPocetakAnimacijePoena(int index)
	{
		animiranjePoena = true;
		timeOfAnimationPoeni [index] = 0;
		animacijaUTokuPoeni [index] = true;
		prikazPoena [index].SetActive (true);
		pocetnaPozicijaXPoen [index] = POZICIJA_ELEMENTA_KOORDINATA_X [index];
		pocetnaPozicijaYPoen [index] = POZICIJA_ELEMENTA_KOORDINATA_Y [index];
		krajnjaPozicijaYPoen [index] = pocetnaPozicijaYPoen [index] + UKUPAN_POMERAJ_POENA;
		prikazPoena [index].transform.localPosition = new Vector3 (pocetnaPozicijaXPoen [index], pocetnaPozicijaYPoen [index], 1f);
	}

	/// <summary>
	/// Each label rises as its alpha falls to 0, then hides; animiranjePoena stays true while any label moves.
	/// </summary>
	public void AnimirajPoene()
	{
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (animacijaUTokuPoeni [i]) {
				timeOfAnimationPoeni [i] = timeOfAnimationPoeni [i] + Time.deltaTime;
				if (timeOfAnimationPoeni [i] > UKUPNO_VREME_ANIMIRANJA_POEN) {
					trenutnaPozicijaYPoen [i] = krajnjaPozicijaYPoen [i];
					animacijaUTokuPoeni [i] = false;
					timeOfAnimationPoeni [i] = 0;
					prikazPoena [i].SetActive (false);
				} else {
					trenutnaPozicijaYPoen [i] = pocetnaPozicijaYPoen [i] + (krajnjaPozicijaYPoen [i] - pocetnaPozicijaYPoen [i]) * timeOfAnimationPoeni [i] / UKUPNO_VREME_ANIMIRANJA_POEN;
					float alphaPoena = 1 - timeOfAnimationPoeni [i] / UKUPNO_VREME_ANIMIRANJA_POEN;
					if (alphaPoena < 0) {
						alphaPoena = 0;
					}
					prikazPoena [i].transform.localPosition = new Vector3 (pocetnaPozicijaXPoen [i], trenutnaPozicijaYPoen [i], 1f);
					prikazPoena [i].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, alphaPoena);
				}
			}
		}
		animiranjePoena = false;
		for (int j = 0; j < BROJ_ELEMENATA; j++) {
			if (animacijaUTokuPoeni [j]) {
				animiranjePoena = true;
			}
		}
	}

	/// <summary>
	/// Above 999 the localised thousands separator stands before the last three digits (12345 is "12" + sep + "345");
	/// 999 or less keeps the text already set.
	/// </summary>
	void LokalizujPrikazTextScore(int brojPoena)
	{
		if (brojPoena > 999) {
			int temp1, temp2, temp3, temp4;
			temp1 = brojPoena / 1000;
			brojPoena %= 1000;
			temp2 = brojPoena / 100;
			brojPoena %= 100;
			temp3 = brojPoena / 10;
			brojPoena %= 10;
			temp4 = brojPoena;
			textScore.text = Convert.ToString (temp1) + stringZaLokalizacijuHiljada + Convert.ToString (temp2) + Convert.ToString (temp3) + Convert.ToString (temp4);
		}
	}

	void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if (brojPoena > 999) {
			int temp1, temp2, temp3, temp4;
			temp1 = brojPoena / 1000;
			brojPoena %= 1000;
			temp2 = brojPoena / 100;
			brojPoena %= 100;
			temp3 = brojPoena / 10;
			brojPoena %= 10;
			temp4 = brojPoena;
			textLevelCompletedPoints.text = Convert.ToString (temp1) + stringZaLokalizacijuHiljada + Convert.ToString (temp2) + Convert.ToString (temp3) + Convert.ToString (temp4);
		}
	}
}
