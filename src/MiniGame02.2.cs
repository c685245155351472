using UnityEngine;
using UnityEngine.UI;
using System;

public partial class MiniGame02 : MonoBehaviour {

	float PozicijaX (int mesto) {
		return POCETNA_POZICIJA_X + (mesto % BROJ_KOLONA) * SIRINA_VISINA_ELEMENTA;
	}

	float PozicijaY (int mesto) {
		return POCETNA_POZICIJA_Y - (mesto / BROJ_KOLONA) * SIRINA_VISINA_ELEMENTA;
	}

	void PostaviElementNaMesto (int i) {
		miniGameElementi [i].transform.localPosition = new Vector3 (PozicijaX (mestoElementa [i]), PozicijaY (mestoElementa [i]), 1f);
	}

	/// <summary>
	/// The slot under a world point, or -1 off the board.
	/// </summary>
	int MestoIspodTacke (Vector3 tacka) {
		int kolona = (int)Math.Round ((tacka.x - POCETNA_POZICIJA_X) / SIRINA_VISINA_ELEMENTA);
		int red = (int)Math.Round ((POCETNA_POZICIJA_Y - tacka.y) / SIRINA_VISINA_ELEMENTA);
		if (kolona < 0 || kolona >= BROJ_KOLONA || red < 0 || red >= BROJ_REDOVA) {
			return -1;
		}
		return red * BROJ_KOLONA + kolona;
	}

	Vector3 PozicijaMisa () {
		return Camera.main.ScreenToWorldPoint (Input.mousePosition);
	}

	/// <summary>
	/// A random order of the slots; a shuffle that comes out solved has its first two pieces changed round.
	/// </summary>
	void IzmesajElemente () {
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			mestoElementa [i] = i;
		}
		for (int i = BROJ_ELEMENATA - 1; i > 0; i--) {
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

	public bool MouseOver (GameObject xxx) {
		return MisIznadDugmeta (nivo, xxx);
	}

	public void MouseNotOver () {
		MisNijeIznadDugmeta (nivo);
	}

	/// <summary>
	/// 0 to 11 is a piece, 109 back to the menu, 102 skip, -10 nothing.
	/// </summary>
	public int PritisnutoDugme (GameObject xxx) {
		int[] kodovi = { (int)PODELEMENTI_LEVELa.LEAVE_CURRENT_LEVEL_BUTTON, (int)PODELEMENTI_LEVELa.SKIP_BUTTON };
		int dugme = PritisnutoDugmeDijaloga (nivo, xxx);
		if (dugme > 0) {
			return kodovi [dugme - 1];
		}
		return Array.IndexOf (miniGameElementi, xxx) >= 0 ? Array.IndexOf (miniGameElementi, xxx) : -10;
	}

	/// <summary>
	/// A press on a piece (hit i of the press) takes it; false when the hit object is no piece.
	/// </summary>
	public bool AzurirajIznadKojihElemenataJePritisnutoDugme (int i, GameObject xxx) {
		int index = Array.IndexOf (miniGameElementi, xxx);
		if (index < 0) {
			return false;
		}
		UzmiElement (index);
		return true;
	}

	/// <summary>
	/// A press that hit no piece takes the piece whose slot holds the mouse, if any.
	/// </summary>
	public void NadjiAktivniElement () {
		int mesto = MestoIspodTacke (PozicijaMisa ());
		indexAktivnogElementa = -1;
		if (mesto >= 0) {
			UzmiElement (Array.IndexOf (mestoElementa, mesto));
		}
	}

	/// <summary>
	/// The taken piece is drawn over the others and keeps its offset from the mouse while it is dragged.
	/// </summary>
	void UzmiElement (int index) {
		Vector3 mis = PozicijaMisa ();
		indexAktivnogElementa = index;
		pomerajMisaX = miniGameElementi [index].transform.localPosition.x - mis.x;
		pomerajMisaY = miniGameElementi [index].transform.localPosition.y - mis.y;
		miniGameElementi [index].GetComponent<Renderer> ().sortingOrder = SORTING_ORDER_AKTIVNOG_ELEMENTA;
	}

	public void PomerajAktivniElement () {
		if (indexAktivnogElementa >= 0 && Input.GetMouseButton (0)) {
			Vector3 mis = PozicijaMisa ();
			miniGameElementi [indexAktivnogElementa].transform.localPosition = new Vector3 (mis.x + pomerajMisaX, mis.y + pomerajMisaY, 0f);
		}
	}

	/// <summary>
	/// Let go over another slot, the taken piece and the piece of that slot change places; each that comes to its own
	/// slot scores. Let go off the board, the move can't be made and the piece goes back. Let go over its own slot, it
	/// is put back.
	/// </summary>
	public void AzurirajDaJeOtpustenoDugme () {
		if (indexAktivnogElementa < 0) {
			return;
		}
		int aktivni = indexAktivnogElementa;
		indexAktivnogElementa = -1;
		miniGameElementi [aktivni].GetComponent<Renderer> ().sortingOrder = 0;
		int novoMesto = MestoIspodTacke (PozicijaMisa ());
		if (novoMesto < 0) {
			SoundManager.instance.PlaySingle (fxNijeMogucaZamenaMestaUSlagalici);
		} else if (novoMesto != mestoElementa [aktivni]) {
			int drugi = Array.IndexOf (mestoElementa, novoMesto);
			mestoElementa [drugi] = mestoElementa [aktivni];
			mestoElementa [aktivni] = novoMesto;
			PostaviElementNaMesto (drugi);
			SoundManager.instance.PlaySingle (fxZamenaMestaUSlagalici);
			foreach (int i in new int[] { aktivni, drugi }) {
				if (mestoElementa [i] == i) {
					PostaviParametreZaPocetakAnimacijePoena (i);
				}
			}
			if (LevelCompleted ()) {
				SoundManager.instance.PlaySingle (fxResenaSlagalica);
			}
		}
		PostaviElementNaMesto (aktivni);
	}

	public bool LevelCompleted () {
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (mestoElementa [i] != i) {
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// The clock runs in timed mode only, and stops when the picture is whole.
	/// </summary>
	public void SmanjujVreme () {
		if (currentPlayerTimedRelaxedMode == 1) {
			textTime.text = stringRELAXED;
		} else if (!LevelCompleted ()) {
			currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
			currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
			PrikaziVreme (currentPlayerPreostaloVreme);
		}
	}

	/// <summary>
	/// Time as MM:SS after the localised label.
	/// </summary>
	void PrikaziVreme (int vreme) {
		textTime.text = stringTimeDveTacke + (vreme / 60 % 100).ToString ("00") + ":" + (vreme % 60).ToString ("00");
	}

	/// <summary>
	/// A number with the localised thousands separator before its last three digits (12345 is "12" + sep + "345").
	/// </summary>
	void PrikaziBroj (Text text, int broj) {
		text.text = broj > 999 ? Convert.ToString (broj / 1000) + stringZaLokalizacijuHiljada + (broj % 1000).ToString ("000") : Convert.ToString (broj);
	}

	/// <summary>
	/// A piece come to its own slot: 100 points, a points label rising from the slot, and the score pulses.
	/// </summary>
	void PostaviParametreZaPocetakAnimacijePoena (int index) {
		animiranjePoena = true;
		timeOfAnimationPoeni [index] = 0;
		animacijaUTokuPoeni [index] = true;
		prikazPoena [index].SetActive (true);
		prikazPoena [index].transform.localPosition = new Vector3 (PozicijaX (index), PozicijaY (index), 1f);
		currentPlayerBrojPoena = currentPlayerBrojPoena + BROJ_POENA_ZA_ELEMENT_NA_SVOM_MESTU;
		PrikaziBroj (textScore, currentPlayerBrojPoena);
		animiranjeScore = true;
		timeOfAnimationScore = 0;
	}

	/// <summary>
	/// Each label rises 20 units in 1 s as its alpha falls to 0, then hides.
	/// </summary>
	public void AnimirajPoene () {
		animiranjePoena = false;
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (animacijaUTokuPoeni [i]) {
				timeOfAnimationPoeni [i] = timeOfAnimationPoeni [i] + Time.deltaTime;
				float t = timeOfAnimationPoeni [i] / UKUPNO_VREME_ANIMIRANJA_POEN;
				if (t > 1) {
					animacijaUTokuPoeni [i] = false;
					prikazPoena [i].SetActive (false);
				} else {
					prikazPoena [i].transform.localPosition = new Vector3 (PozicijaX (i), PozicijaY (i) + UKUPAN_POMERAJ_POENA * t, 1f);
					prikazPoena [i].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, 1 - t);
					animiranjePoena = true;
				}
			}
		}
	}

	/// <summary>
	/// The score's font swells to 1.5 times and back in 0.5 s.
	/// </summary>
	public void AnimirajScore () {
		if (animiranjeScore) {
			timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;
			if (timeOfAnimationScore > UKUPNO_VREME_ANIMIRANJA_SCORE) {
				animiranjeScore = false;
				textScore.fontSize = SCORE_VELICINA_FONTA;
			} else {
				textScore.fontSize = (int)((1 + 0.5f * Mathf.Sin (3.14f * timeOfAnimationScore / UKUPNO_VREME_ANIMIRANJA_SCORE)) * SCORE_VELICINA_FONTA);
			}
		}
	}
}
