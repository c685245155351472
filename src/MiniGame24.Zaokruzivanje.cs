/*
 * Draws the highlight over a dragged selection on a grid of elements, runs the per-frame
 * countdown, score-pulse and floating-points animations, and rewrites the player's save file.
 * NacrtajZaokruzivanje first snaps the second selected cell onto a straight line from the first
 * with VratiNajverovatnijiMoguciIndexDrugogAktivnogElementa, then turns the pair into a direction
 * code (VratiPravacZaokruzivanja) and an angle (VratiUgaoZaokruzivanja). The highlight reads the
 * cell positions that PreracunajPozicijeElemenata fills, so that method must run before any
 * drawing. Each PostaviParametri method raises a flag and resets a timer, and the matching
 * Animiraj method advances it by Time.deltaTime on every call. UpdateFileOAktivnomIgracu rebuilds
 * the fixed-position save string from the current game state.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class MiniGame24 : MonoBehaviour
{
	/// <summary>
	/// Places three highlight sprites: end caps on the first cell and on the snapped second cell,
	/// and a middle piece at their midpoint stretched across the gap. It does nothing while
	/// indexPrvogAktivnogElementa is negative, and it overwrites indexDrugogAktivnogElementa with
	/// the snapped cell.
	/// </summary>
	public void NacrtajZaokruzivanje()
	{
		if (indexPrvogAktivnogElementa >= 0) {
			// Snapping keeps the highlight on one of the eight lines through the first cell, so
			// the direction and angle computed below always match a straight run.
			indexDrugogAktivnogElementa = VratiNajverovatnijiMoguciIndexDrugogAktivnogElementa (indexDrugogAktivnogElementa);
		}
		if (indexPrvogAktivnogElementa >= 0) {
			koorXPrvogZaokruzenogElementa = krajnjaPozicijaXMatricaElemenata [indexPrvogAktivnogElementa];
			koorYPrvogZaokruzenogElementa = krajnjaPozicijaYMatricaElemenata [indexPrvogAktivnogElementa];
			koorXTrecegZaokruzenogElementa = krajnjaPozicijaXMatricaElemenata [indexDrugogAktivnogElementa];
			koorYTrecegZaokruzenogElementa = krajnjaPozicijaYMatricaElemenata [indexDrugogAktivnogElementa];
			koorXDrugogZaokruzenogElementa = (koorXPrvogZaokruzenogElementa + koorXTrecegZaokruzenogElementa) / 2.0f;
			koorYDrugogZaokruzenogElementa = (koorYPrvogZaokruzenogElementa + koorYTrecegZaokruzenogElementa) / 2.0f;
			// The gap is measured in units of RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA, and
			// the middle piece is scaled to 1.25 times that length; when both cells coincide the
			// scale is 0 and the middle piece collapses.
			float rastojanjeX = (koorXTrecegZaokruzenogElementa - koorXPrvogZaokruzenogElementa) / RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;
			float rastojanjeY = (koorYTrecegZaokruzenogElementa - koorYPrvogZaokruzenogElementa) / RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;
			scaleDrugogAktivnogElementa = 1.25f * Mathf.Sqrt (rastojanjeX * rastojanjeX + rastojanjeY * rastojanjeY);
			pravacZaokruzivanja = VratiPravacZaokruzivanja (indexPrvogAktivnogElementa, indexDrugogAktivnogElementa);
			ugaoAktivniZaokruzeni1 = VratiUgaoZaokruzivanja (pravacZaokruzivanja);
			ugaoAktivniZaokruzeni2 = ugaoAktivniZaokruzeni1;
			// The far cap faces the opposite way, offset from the first cap's angle by the same
			// constant that VratiUgaoZaokruzivanja returns for direction 5.
			ugaoAktivniZaokruzeni3 = ugaoAktivniZaokruzeni1 + TIMES_UP_MENI_NASLOV_KOORDINATA_Y;
			miniGameAktivniZaokruzeni1.SetActive (true);
			miniGameAktivniZaokruzeni2.SetActive (true);
			miniGameAktivniZaokruzeni3.SetActive (true);
			miniGameAktivniZaokruzeni1.transform.localPosition = new Vector3 (koorXPrvogZaokruzenogElementa,
				koorYPrvogZaokruzenogElementa, 1.0f);
			miniGameAktivniZaokruzeni2.transform.localPosition = new Vector3 (koorXDrugogZaokruzenogElementa,
				koorYDrugogZaokruzenogElementa, 1.0f);
			miniGameAktivniZaokruzeni3.transform.localPosition = new Vector3 (koorXTrecegZaokruzenogElementa,
				koorYTrecegZaokruzenogElementa, 1.0f);
			// Only x is scaled, because the rotation applied next lays the piece's local x axis
			// along the line between the caps.
			miniGameAktivniZaokruzeni2.transform.localScale = new Vector3 (scaleDrugogAktivnogElementa, 1.0f, 1.0f);
			miniGameAktivniZaokruzeni1.transform.localEulerAngles = new Vector3 (0.0f, 0.0f, ugaoAktivniZaokruzeni1);
			miniGameAktivniZaokruzeni2.transform.localEulerAngles = new Vector3 (0.0f, 0.0f, ugaoAktivniZaokruzeni2);
			miniGameAktivniZaokruzeni3.transform.localEulerAngles = new Vector3 (0.0f, 0.0f, ugaoAktivniZaokruzeni3);
		}
	}

	/// <summary>
	/// Codes the step from the first cell to the second, with row numbers growing downward: 1
	/// right, 2 right-down, 3 down, 4 left-down, 5 left, 6 left-up, 7 up, 8 right-up. The tests run
	/// in sequence and a later match overrides an earlier one, so two identical indices end as 1,
	/// because the same-row test comes after the same-column test.
	/// </summary>
	public int VratiPravacZaokruzivanja(int prviIndex, int drugiIndex)
	{
		int rezultat = 0;
		int prvaKolona = prviIndex % BROJ_KOLONA;
		int prvaVrsta = prviIndex / BROJ_KOLONA;
		int drugaKolona = drugiIndex % BROJ_KOLONA;
		int drugaVrsta = drugiIndex / BROJ_KOLONA;
		if (prvaKolona == drugaKolona) {
			if (prvaVrsta > drugaVrsta) {
				rezultat = 7;
			} else {
				rezultat = 3;
			}
		}
		if (prvaVrsta == drugaVrsta) {
			if (prvaKolona > drugaKolona) {
				rezultat = 5;
			} else {
				rezultat = 1;
			}
		}
		if (prvaKolona > drugaKolona && prvaVrsta > drugaVrsta) {
			rezultat = 6;
		}
		if (prvaKolona > drugaKolona && prvaVrsta < drugaVrsta) {
			rezultat = 4;
		}
		if (prvaKolona < drugaKolona && prvaVrsta > drugaVrsta) {
			rezultat = 8;
		}
		if (prvaKolona < drugaKolona && prvaVrsta < drugaVrsta) {
			rezultat = 2;
		}
		return rezultat;
	}

	/// <summary>
	/// Turns a direction code into a z rotation in degrees, counterclockwise from the right: 1→0,
	/// 8→45, 7→90, 6→135, 4→225, 3→270, 2→315. Code 5 takes TIMES_UP_MENI_NASLOV_KOORDINATA_Y, and
	/// any other code gives 0.
	/// </summary>
	public float VratiUgaoZaokruzivanja(int pravac)
	{
		float rezultat = 0.0f;
		if (pravac == 1) {
			rezultat = 0.0f;
		}
		if (pravac == 2) {
			rezultat = 315.0f;
		}
		if (pravac == 3) {
			rezultat = 270.0f;
		}
		if (pravac == 4) {
			rezultat = 225.0f;
		}
		if (pravac == 5) {
			rezultat = TIMES_UP_MENI_NASLOV_KOORDINATA_Y;
		}
		if (pravac == 6) {
			rezultat = 135.0f;
		}
		if (pravac == 7) {
			rezultat = 90.0f;
		}
		if (pravac == 8) {
			rezultat = 45.0f;
		}
		return rezultat;
	}

	/// <summary>
	/// Snaps ind onto a line from the first cell. If the column gap is at least twice the row gap
	/// the line is horizontal, if the row gap is at least twice the column gap it is vertical, and
	/// otherwise it is a diagonal as long as the smaller gap. Example: first cell at column 2, row
	/// 1 and ind at column 5, row 3 give gaps 3 and 2; since 3 &lt; 4 and 2 &lt; 6 this is a
	/// diagonal of length 2, ending at column 4, row 3. The result travels through shared fields.
	/// </summary>
	public int VratiNajverovatnijiMoguciIndexDrugogAktivnogElementa(int ind)
	{
		kolonaPAE = indexPrvogAktivnogElementa % BROJ_KOLONA;
		redPAE = indexPrvogAktivnogElementa / BROJ_KOLONA;
		kolonaIndexa = ind % BROJ_KOLONA;
		redIndexa = ind / BROJ_KOLONA;
		razlikaKolona = -kolonaPAE + kolonaIndexa;
		razlikaRedova = -redPAE + redIndexa;
		// A zero gap on either axis already lies on a straight line, so ind is kept as it is.
		if (razlikaKolona == 0) {
			novaKolona = kolonaIndexa;
			noviRed = redIndexa;
		}
		if (razlikaRedova == 0) {
			novaKolona = kolonaIndexa;
			noviRed = redIndexa;
		}
		if (razlikaKolona > 0 && razlikaRedova > 0) {
			if (razlikaKolona >= 2 * razlikaRedova) {
				novaKolona = kolonaIndexa;
				noviRed = redPAE;
			} else if (razlikaRedova >= 2 * razlikaKolona) {
				novaKolona = kolonaPAE;
				noviRed = redIndexa;
			} else if (razlikaKolona >= razlikaRedova) {
				novaKolona = kolonaPAE + razlikaRedova;
				noviRed = redPAE + razlikaRedova;
			} else {
				novaKolona = kolonaPAE + razlikaKolona;
				noviRed = redPAE + razlikaKolona;
			}
		}
		// Right-and-up quadrant: razlikaRedova is negative, so subtracting it moves the column
		// right and adding it moves the row up. Example: gaps +3 and −2 give a diagonal that ends
		// 2 columns right and 2 rows up.
		if (razlikaKolona > 0 && razlikaRedova < 0) {
			if (razlikaKolona >= Mathf.Abs(2 * razlikaRedova)) {
				novaKolona = kolonaIndexa;
				noviRed = redPAE;
			} else if (Mathf.Abs(razlikaRedova) >= Mathf.Abs(2 * razlikaKolona)) {
				novaKolona = kolonaPAE;
				noviRed = redIndexa;
			} else if (razlikaKolona >= Mathf.Abs(razlikaRedova)) {
				novaKolona = kolonaPAE - razlikaRedova;
				noviRed = redPAE + razlikaRedova;
			} else {
				novaKolona = kolonaPAE + razlikaKolona;
				noviRed = redPAE - razlikaKolona;
			}
		}
		// Left-and-down quadrant, the mirror of the previous one: subtracting the positive row gap
		// moves left, and subtracting the negative column gap moves down.
		if (razlikaKolona < 0 && razlikaRedova > 0) {
			if (Mathf.Abs(razlikaKolona) >= Mathf.Abs(2 * razlikaRedova)) {
				novaKolona = kolonaIndexa;
				noviRed = redPAE;
			} else if (Mathf.Abs(razlikaRedova) >= Mathf.Abs(2 * razlikaKolona)) {
				novaKolona = kolonaPAE;
				noviRed = redIndexa;
			} else if (Mathf.Abs(razlikaKolona) >= Mathf.Abs(razlikaRedova)) {
				novaKolona = kolonaPAE - razlikaRedova;
				noviRed = redPAE + razlikaRedova;
			} else {
				novaKolona = kolonaPAE + razlikaKolona;
				noviRed = redPAE - razlikaKolona;
			}
		}
		// Both gaps are negative, so adding the gap with the smaller size to both column and row
		// steps diagonally up-left.
		if (razlikaKolona < 0 && razlikaRedova < 0) {
			if (Mathf.Abs(razlikaKolona) >= Mathf.Abs(2 * razlikaRedova)) {
				novaKolona = kolonaIndexa;
				noviRed = redPAE;
			} else if (Mathf.Abs(razlikaRedova) >= Mathf.Abs(2 * razlikaKolona)) {
				novaKolona = kolonaPAE;
				noviRed = redIndexa;
			} else if (Mathf.Abs(razlikaKolona) >= Mathf.Abs(razlikaRedova)) {
				novaKolona = kolonaPAE + razlikaRedova;
				noviRed = redPAE + razlikaRedova;
			} else {
				novaKolona = kolonaPAE + razlikaKolona;
				noviRed = redPAE + razlikaKolona;
			}
		}
		int novi = noviRed * BROJ_KOLONA + novaKolona;
		return novi;
	}

	/// <summary>
	/// Gives the end index of a run of duzina cells that starts at ind1 in direction pravac,
	/// counting the start cell, so the offset is duzina − 1. Example: pravac 4 with duzina 3 ends 2
	/// columns left and 2 rows down. An unknown code leaves row and column at 0 and returns index
	/// 0.
	/// </summary>
	public int VratiIndexDrugogAktivnogElementa(int ind1, int pravac, int duzina)
	{
		int rezultat = 0;
		int vrstaIndexa2 = 0;
		int kolonaIndexa2 = 0;
		int prvaKolona = ind1 % BROJ_KOLONA;
		int prvaVrsta = ind1 / BROJ_KOLONA;
		if (pravac == 1) {
			kolonaIndexa2 = prvaKolona + duzina - 1;
			vrstaIndexa2 = prvaVrsta;
		}
		if (pravac == 2) {
			kolonaIndexa2 = prvaKolona + duzina - 1;
			vrstaIndexa2 = prvaVrsta + duzina - 1;
		}
		if (pravac == 3) {
			kolonaIndexa2 = prvaKolona;
			vrstaIndexa2 = prvaVrsta + duzina - 1;
		}
		if (pravac == 4) {
			kolonaIndexa2 = prvaKolona - duzina + 1;
			vrstaIndexa2 = prvaVrsta + duzina - 1;
		}
		if (pravac == 5) {
			kolonaIndexa2 = prvaKolona - duzina + 1;
			vrstaIndexa2 = prvaVrsta;
		}
		if (pravac == 6) {
			kolonaIndexa2 = prvaKolona - duzina + 1;
			vrstaIndexa2 = prvaVrsta - duzina + 1;
		}
		if (pravac == 7) {
			kolonaIndexa2 = prvaKolona;
			vrstaIndexa2 = prvaVrsta - duzina + 1;
		}
		if (pravac == 8) {
			kolonaIndexa2 = prvaKolona + duzina - 1;
			vrstaIndexa2 = prvaVrsta - duzina + 1;
		}
		rezultat = vrstaIndexa2 * BROJ_KOLONA + kolonaIndexa2;
		return rezultat;
	}

	/// <summary>
	/// Starts the score pulse; AnimirajScore plays it out over the following calls.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeScore()
	{
		animiranjeScore = true;
		timeOfAnimationScore = 0.0f;
	}

	/// <summary>
	/// Over 0.5 s the font size follows 40·(1 + 0.5·sin(3.14·t/0.5)). At t = 0.25 that is about 60,
	/// and at the end the size returns to 40.
	/// </summary>
	public void AnimirajScore()
	{
		if (animiranjeScore) {
			timeOfAnimationScore += Time.deltaTime;
			if (timeOfAnimationScore > 0.5f) {
				timeOfAnimationScore = 0.0f;
				animiranjeScore = false;
				textScore.fontSize = 40;
			} else {
				float a0 = 1.0f + 0.5f * Mathf.Sin (3.14f * timeOfAnimationScore / 0.5f);
				textScore.fontSize = (int)(a0 * 40.0f);
			}
		}
	}

	/// <summary>
	/// Called per frame. In relaxed mode it only shows the label. In timed mode the clock stops
	/// once LevelCompleted is true, the remainder is cut to whole seconds, and minutes and seconds
	/// are each split by UKUPAN_BROJ_REDOVA_U_MENIJU into quotient and remainder, printed in that
	/// order.
	/// </summary>
	public void SmanjujVreme()
	{
		if (currentPlayerTimedRelaxedMode == 1) {
			textTime.text = stringRELAXED;
		} else {
			if (LevelCompleted () == false) {
				currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
				currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
				int xxx = currentPlayerPreostaloVreme / 60;
				int yyy = currentPlayerPreostaloVreme % 60;
				int sekunde_1 = yyy % UKUPAN_BROJ_REDOVA_U_MENIJU;
				int sekunde = yyy / UKUPAN_BROJ_REDOVA_U_MENIJU;
				int minuti_1 = xxx % UKUPAN_BROJ_REDOVA_U_MENIJU;
				int minuti = xxx / UKUPAN_BROJ_REDOVA_U_MENIJU;
				textTime.text = stringTimeDveTacke + System.Convert.ToString (minuti)
					+ System.Convert.ToString (minuti_1) + ":" + System.Convert.ToString (sekunde)
					+ System.Convert.ToString (sekunde_1);
			}
		}
	}

	/// <summary>
	/// True only when all eight searched runs are marked found; the array needs at least eight
	/// entries.
	/// </summary>
	public bool LevelCompleted()
	{
		bool rezultat = true;
		for (int i = 0; i < 8; i++) {
			if (!nadjenNizElemenataKojiSeTraze[i]) {
				rezultat = false;
			}
		}
		return rezultat;
	}

	/// <summary>
	/// Grid cells lie 100 units apart, with column i to the right and row j downward, across 9
	/// rows. Cell index is i + j·BROJ_KOLONA; column 2, row 1 sits at X0 + 200, Y0 − 100.
	/// </summary>
	public void PreracunajPozicijeElemenata()
	{
		for (int i = 0; i < BROJ_KOLONA; i++) {
			for (int j = 0; j < 9; j++) {
				krajnjaPozicijaXMatricaElemenata [i + j * BROJ_KOLONA] = KOORDINATA_X_NULTOG_ELEMENTA_MATRICE
				+ i * 100;
				krajnjaPozicijaYMatricaElemenata [i + j * BROJ_KOLONA] = KOORDINATA_Y_NULTOG_ELEMENTA_MATRICE
				- j * 100;
			}
		}
		// The searched list has 8 rows of 7 slots, and slot index is row·7 + position.
		for (int i = 0; i < 8; i++) {
			for (int j = 0; j < 7; j++) {
				krajnjaPozicijaXTrazeniNizElemenata [i * 7 + j] = KOORDINATA_X_NULTOG_NIZA_TRAZENIH_ELEMENATA
					+ j * RASTOJANJE_SUSEDNIH_ELEMENATA_NIZA_TRAZENIH_ELEMENATA;
				krajnjaPozicijaYTrazeniNizElemenata [i * 7 + j] = KOORDINATA_Y_NULTOG_NIZA_TRAZENIH_ELEMENATA
				- i * RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;
			}
		}
	}

	/// <summary>
	/// Element types count from 1, so type k takes pattern k − 1. Only filled slots among the 56
	/// list slots get a sprite and a struck-out overlay.
	/// </summary>
	public void PostaviElementeNaPreracunatimPozicijama()
	{
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameMatricaElemenata [i].GetComponent<SpriteRenderer> ().sprite = mustraMiniGameElementi [vrstaElementaMatricaElemenata [i] - 1].GetComponent<SpriteRenderer> ().sprite;
		}
		for (int i = 0; i < 56; i++) {
			if (postojiElementUNizuTrazeniNizElemenata[i]) {
				miniGameTrazeniNizElemenata [i].GetComponent<SpriteRenderer> ().sprite = mustraMiniGameElementi [vrstaElementaUTrazeniNizElemenata [i] - 1].GetComponent<SpriteRenderer> ().sprite;
				miniGamePrecrtanNizElemenata [i].GetComponent<SpriteRenderer> ().sprite = mustraMiniGamePrecrtan.GetComponent<SpriteRenderer> ().sprite;
			}
		}
	}

	/// <summary>
	/// Each call adds 250 points, starts the score pulse, and shows a points label at (koorX,
	/// koorY) that will rise 20 units. index picks one of the label slots, so several labels can
	/// move at once.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoena(int index, float koorX, float koorY)
	{
		animiranjePoena = true;
		timeOfAnimationPoeni [index] = 0.0f;
		animacijaUTokuPoeni [index] = true;
		prikazPoena [index].SetActive (true);
		currentPlayerBrojPoena = currentPlayerBrojPoena + 250;
		PostaviParametreZaPocetakAnimacijeScore ();
		// The plain number is set first, and then LokalizujPrikazTextScore gets the same value.
		textScore.text = System.Convert.ToString (currentPlayerBrojPoena);
		LokalizujPrikazTextScore (currentPlayerBrojPoena);
		pocetnaPozicijaXPoen [index] = koorX;
		pocetnaPozicijaYPoen [index] = koorY;
		krajnjaPozicijaYPoen [index] = pocetnaPozicijaYPoen [index] + 20.0f;
		prikazPoena [index].transform.localPosition = new Vector3 (pocetnaPozicijaXPoen [index],
			pocetnaPozicijaYPoen [index], 1.0f);
	}

	/// <summary>
	/// For 1 s each active label moves linearly from its start to start + 20 and fades from alpha 1
	/// to 0; at 0.5 s it is 10 units up with alpha 0.5. After that the label is hidden.
	/// </summary>
	public void AnimirajPoene()
	{
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (animacijaUTokuPoeni [i]) {
				timeOfAnimationPoeni [i] = timeOfAnimationPoeni [i] + Time.deltaTime;
				if (timeOfAnimationPoeni [i] > 1.0f) {
					trenutnaPozicijaYPoen [i] = krajnjaPozicijaYPoen [i];
					animacijaUTokuPoeni [i] = false;
					timeOfAnimationPoeni [i] = 0.0f;
					prikazPoena [i].SetActive (false);
				} else {
					trenutnaPozicijaYPoen [i] = pocetnaPozicijaYPoen [i] +
					(krajnjaPozicijaYPoen [i] - pocetnaPozicijaYPoen [i]) * timeOfAnimationPoeni [i] / 1.0f;
					float opacity = 1.0f - timeOfAnimationPoeni [i] / 1.0f;
					if (opacity < 0.0f) {
						opacity = 0.0f;
					}
					prikazPoena [i].transform.localPosition = new Vector3 (pocetnaPozicijaXPoen [i],
						trenutnaPozicijaYPoen [i], 1.0f);
					prikazPoena [i].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, opacity);
				}
			}
		}
		// The flag is rebuilt from every slot, so it stays true while any label is still moving.
		animiranjePoena = false;
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			if (animacijaUTokuPoeni [i]) {
				animiranjePoena = true;
			}
		}
	}

	/// <summary>
	/// Rebuilds the active player's file under persistentDataPath as a string with fixed positions.
	/// Blocks are appended in order at fixed widths, so changing the width of any block shifts
	/// every later field. The file must be long enough for the fixed reads, or Substring and
	/// indexing throw. levelZavrsen 1 updates the best results and zeroes the in-progress fields;
	/// any other value writes the current level, score, time and board.
	/// </summary>
	public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)
	{
		int status_zavrsenosti_level = levelZavrsen;
		string Current_Player_File_Data;
		// The first two characters are always replaced by "A2", and characters 2–19 are copied
		// unchanged.
		string Novi_Data = "A2";
		docpath = Application.persistentDataPath;
		Current_Player_File_Data = File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");
		int i;
		for (i = 2; i < 20; i++) {
			Novi_Data += Current_Player_File_Data.Substring (i, 1);
		}
		int temp, ct1, ct2, ct3, ct4, ct5, ct6;
		temp = brojLevela;
		ct1 = temp / 100;
		temp = temp % 100;
		ct2 = temp / UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp = temp % UKUPAN_BROJ_REDOVA_U_MENIJU;
		ct3 = temp;
		int temp1;
		// On completion, characters 20–22 keep the stored level if it is higher than brojLevela
		// and otherwise take brojLevela, so they hold the higher of the two.
		if (status_zavrsenosti_level == 1) {
			temp1 = (Current_Player_File_Data [20] - '0') * 100 + ((Current_Player_File_Data [21]) - '0') * UKUPAN_BROJ_REDOVA_U_MENIJU
				+ ((Current_Player_File_Data [22]) - '0');
			if (temp1 > brojLevela) {
				Novi_Data += Current_Player_File_Data [20];
				Novi_Data += Current_Player_File_Data [21];
				Novi_Data += Current_Player_File_Data [22];
			} else {
				Novi_Data += System.Convert.ToString (ct1);
				Novi_Data += System.Convert.ToString (ct2);
				Novi_Data += System.Convert.ToString (ct3);
			}
		} else {
			Novi_Data += Current_Player_File_Data [20];
			Novi_Data += Current_Player_File_Data [21];
			Novi_Data += Current_Player_File_Data [22];
		}

		temp = brojLevela;
		ct1 = temp / 100;
		temp = temp % 100;
		ct2 = temp / UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp = temp % UKUPAN_BROJ_REDOVA_U_MENIJU;
		ct3 = temp;
		// The level in progress is written as "000" once the level is finished.
		if (status_zavrsenosti_level == 1) {
			Novi_Data += "0";
			Novi_Data += "0";
			Novi_Data += "0";
		} else {
			Novi_Data += System.Convert.ToString (ct1);
			Novi_Data += System.Convert.ToString (ct2);
			Novi_Data += System.Convert.ToString (ct3);
		}
		// The score is split into seven characters, written as "0000000" when the level is
		// finished.
		temp = currentPlayerBrojPoena;
		ct1 = temp / 1000000;
		temp = temp % 1000000;
		ct2 = temp / 100000;
		temp = temp % 100000;
		ct3 = temp / 10000;
		temp = temp % 10000;
		ct4 = temp / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		temp = temp % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		ct5 = temp / 100;
		temp = temp % 100;
		ct6 = temp / UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp = temp % UKUPAN_BROJ_REDOVA_U_MENIJU;
		if (status_zavrsenosti_level == 1) {
			Novi_Data += "0000000";
		} else {
			Novi_Data += System.Convert.ToString (ct1);
			Novi_Data += System.Convert.ToString (ct2);
			Novi_Data += System.Convert.ToString (ct3);
			Novi_Data += System.Convert.ToString (ct4);
			Novi_Data += System.Convert.ToString (ct5);
			Novi_Data += System.Convert.ToString (ct6);
			Novi_Data += System.Convert.ToString (temp);
		}

		// A finished level stores the full UKUPNO_VREME_IGRANJA_TIMED_MODE, otherwise the
		// remaining whole seconds; both are written as two characters of minutes and two of
		// seconds.
		if (status_zavrsenosti_level == 1) {
			temp = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		} else {
			temp = currentPlayerPreostaloVreme;
		}
		int temp_bezsekundi;
		int temp_sekunde;
		temp_sekunde = temp % 60;
		temp_bezsekundi = temp / 60;
		ct1 = temp_bezsekundi / UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp_bezsekundi = temp_bezsekundi % UKUPAN_BROJ_REDOVA_U_MENIJU;
		ct2 = temp_bezsekundi;
		ct3 = temp_sekunde / UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp_sekunde = temp_sekunde % UKUPAN_BROJ_REDOVA_U_MENIJU;
		ct4 = temp_sekunde;
		Novi_Data += System.Convert.ToString (ct1);
		Novi_Data += System.Convert.ToString (ct2);
		Novi_Data += System.Convert.ToString (ct3);
		Novi_Data += System.Convert.ToString (ct4);
		// Next come one character for the mode, characters 38–40 copied, and brojLevela in three
		// characters.
		temp = currentPlayerTimedRelaxedMode;
		Novi_Data += System.Convert.ToString (temp);
		Novi_Data += Current_Player_File_Data[38];
		Novi_Data += Current_Player_File_Data[39];
		Novi_Data += Current_Player_File_Data[40];
		temp = brojLevela;
		ct1 = temp / 100;
		temp = temp % 100;
		ct2 = temp / UKUPAN_BROJ_REDOVA_U_MENIJU;
		temp = temp % UKUPAN_BROJ_REDOVA_U_MENIJU;
		ct3 = temp;
		Novi_Data += System.Convert.ToString (ct1);
		Novi_Data += System.Convert.ToString (ct2);
		Novi_Data += System.Convert.ToString (ct3);
		for (int k = 44; k < 100; k++) {
			Novi_Data += Current_Player_File_Data [k];
		}
		for (int k = 100; k < 200; k++) {
			Novi_Data += Current_Player_File_Data [k];
		}
		//upisuju se zvezdice za tacne odgovore na levele
		for (int k = 0; k < UKUPAN_BROJ_NIVOA; k++) {
			// Each level's star block is 3 characters starting at 200; the finished level gets
			// "100" and the others are copied.
			if (k == brojLevela - 1 && status_zavrsenosti_level == 1) {
				Novi_Data += "100";
			} else {
				Novi_Data += Current_Player_File_Data [200 + 3 * k];
				Novi_Data += Current_Player_File_Data [200 + 3 * k + 1];
				Novi_Data += Current_Player_File_Data [200 + 3 * k + 2];
			}
		}
		// Copies the characters from 560 up to MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED
		// unchanged.
		for (int k = 560; k < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; k++) {
			Novi_Data += Current_Player_File_Data [k];
		}
		//ovde se upisuju poeni za svaki od nivoa ponaosob na sistemu sa 7 cifri po nivou za broj poena
		for (int k = 0; k < UKUPAN_BROJ_NIVOA; k++) {
			// Each level's best-score block is 10 characters wide in every branch, so later
			// offsets stay aligned.
			int pocetak = MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + UKUPAN_BROJ_REDOVA_U_MENIJU * k;
			if (k == brojLevela - 1 && status_zavrsenosti_level == 1) {
				int temporary_poeni = 1000000 * (Current_Player_File_Data [pocetak] - '0')
					+ 100000 * (Current_Player_File_Data [pocetak + 1] - '0')
					+ 10000 * (Current_Player_File_Data [pocetak + 2] - '0')
					+ MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED * (Current_Player_File_Data [pocetak + 3] - '0')
					+ 100 * (Current_Player_File_Data [pocetak + 4] - '0')
					+ UKUPAN_BROJ_REDOVA_U_MENIJU * (Current_Player_File_Data [pocetak + 5] - '0')
					+ (Current_Player_File_Data [pocetak + 6] - '0');

				// Overwritten only by a strictly higher score. Example: stored 0000500 against
				// 12345 gives digits 0,0,1,2,3,4,5, written as "0012345" plus "000". An equal
				// score keeps the stored block.
				if (currentPlayerBrojPoena > temporary_poeni) {
					temp = currentPlayerBrojPoena;
					ct1 = temp / (1000 * 1000);
					temp = temp % (1000 * 1000);
					ct2 = temp / (100 * 1000);
					temp = temp % (100 * 1000);
					ct3 = temp / 10000;
					temp = temp % 10000;
					ct4 = temp / 1000;
					temp = temp % 1000;
					ct5 = temp / 100;
					temp = temp % 100;
					ct6 = temp / 10;
					temp = temp % 10;
					Novi_Data += System.Convert.ToString (ct1);
					Novi_Data += System.Convert.ToString (ct2);
					Novi_Data += System.Convert.ToString (ct3);
					Novi_Data += System.Convert.ToString (ct4);
					Novi_Data += System.Convert.ToString (ct5);
					Novi_Data += System.Convert.ToString (ct6);
					Novi_Data += System.Convert.ToString (temp);
					Novi_Data += "000";
				} else {
					for (int n = 0; n < 10; n++) {
						Novi_Data += Current_Player_File_Data [pocetak + n];
					}
				}
			} else {
				for (int n = 0; n < 10; n++) {
					Novi_Data += Current_Player_File_Data [pocetak + n];
				}
			}
		}
		// Characters 2200–2999 are copied unchanged.
		for (int k = 2200; k < 3000; k++) {
			Novi_Data += Current_Player_File_Data [k];
		}
		// The board is written as two characters per cell type, or "00" for every cell when the
		// level is finished.
		for (int k = 0; k < BROJ_ELEMENATA; k++) {
			if (status_zavrsenosti_level == 1) {
				Novi_Data += "00";
			} else {
				temp = vrstaElementaMatricaElemenata [k];
				ct1 = temp / UKUPAN_BROJ_REDOVA_U_MENIJU;
				temp = temp % UKUPAN_BROJ_REDOVA_U_MENIJU;
				ct2 = temp;
				Novi_Data += System.Convert.ToString (ct1);
				Novi_Data += System.Convert.ToString (ct2);
			}
		}
		// Two '0' characters fill the positions before the run records.
		for (int k = 3198; k < 3200; k++) {
			Novi_Data += '0';
		}
		// Each of the eight runs gets 6 characters: start column (2), start row, direction, length
		// and found flag. All six are '0' when the level is finished.
		for (int k = 0; k < 8; k++) {
			if (status_zavrsenosti_level == 1) {
				Novi_Data += "000000";
			} else {
				temp = pocetnaKolonaNizaElemenata [k];
				ct1 = temp / UKUPAN_BROJ_REDOVA_U_MENIJU;
				temp = temp % UKUPAN_BROJ_REDOVA_U_MENIJU;
				ct2 = temp;
				Novi_Data += System.Convert.ToString (ct1);
				Novi_Data += System.Convert.ToString (ct2);
				temp = pocetniRedNizaElemenata [k];
				Novi_Data += System.Convert.ToString (temp);
				temp = pravacNizaElemenata [k];
				Novi_Data += System.Convert.ToString (temp);
				temp = duzinaNizaElemenata [k];
				Novi_Data += System.Convert.ToString (temp);
				if (nadjenNizElemenataKojiSeTraze [k]) {
					Novi_Data += '1';
				} else {
					Novi_Data += '0';
				}
			}
		}
		// The rest is copied from 3248 to the end, and then the whole file is overwritten.
		for (int k = 3248; k < Current_Player_File_Data.Length; k++) {
			Novi_Data += Current_Player_File_Data [k];
		}
		File.WriteAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text", Novi_Data);
	}
}
