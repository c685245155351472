/*
 * Animates the floating star sprites and keeps the active player's save file in step with the
 * board arrays of this class. The board is stored as one fixed-width string of digit and sign
 * characters under Application.persistentDataPath. Each save routine reads the whole file,
 * rebuilds it position by position and then overwrites the file. It copies ranges it leaves alone
 * and writes fresh fixed-width fields for brojLevela, currentPlayerBrojPoena, the remaining-time
 * value, the currentPlayerTimedRelaxedMode digit, per-i records and each entry's index,
 * visibility, angle and X/Y position. The load routines parse the same offsets back into the
 * shared arrays and counters and set levelTimedRelaxedModeToggle. Every file routine builds the
 * file name from activePlayerIndex, which ProslediIndexAktivnogIgraca sets.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;
using UnityEngine.SceneManagement;

public partial class MiniGame05 : MonoBehaviour {

	// Function that just animates 3D prefabs of the StarPoen below the score bar
	public void AnimirajZvezdicePoena () {
		// Only slots whose animacijaUTokuZvezdicaPoen flag is already true are touched. The start
		// position, scale and that flag are read here but never switched on here.
		for (int i = 0; i < 24000; i++) {
			if (animacijaUTokuZvezdicaPoen [i] == true) {
				timeOfAnimationZvezdicaPoen [i] += Time.deltaTime;
				// Each slot lives for two seconds. Once its timer passes 2, the sprite is hidden
				// and the timer and alpha go back to 0 and 1, ready for the next use of the slot.
				if (timeOfAnimationZvezdicaPoen [i] > 2) {
					timeOfAnimationZvezdicaPoen [i] = 0;
					animacijaUTokuZvezdicaPoen [i] = false;
					prikazZvezdicaPoen [i].SetActive (false);
					ZVEZDICA_POEN_ALPHA [i] = 1f;
				} else {

					// Alpha falls linearly over the two seconds: at t = 0.5 it is 0.75, and at t =
					// 1.5 it is 0.25.
					ZVEZDICA_POEN_ALPHA [i] = 1f - (timeOfAnimationZvezdicaPoen [i] / 2f);
					if (ZVEZDICA_POEN_ALPHA [i] < 0) {
						ZVEZDICA_POEN_ALPHA [i] = 0f;
					}

					float x = aktuelnaPozicijaXZvezdicaPoen [i];
					// The sprite sinks 10 local units per second from its stored start. At t = 0.5
					// it sits 5 units below aktuelnaPozicijaYZvezdicaPoen, with z held at 1.
					float y = aktuelnaPozicijaYZvezdicaPoen [i] - 10 * timeOfAnimationZvezdicaPoen [i];
					prikazZvezdicaPoen [i].transform.localPosition = new Vector3 (x, y, 1);
					prikazZvezdicaPoen [i].transform.localScale = new Vector3 (scaleZvezdicaPoen [i], scaleZvezdicaPoen [i], 1);
					// Reading Renderer.material gives each object its own material instance, so
					// each sprite's alpha fades separately.
					prikazZvezdicaPoen [i].GetComponent<Renderer> ().material.color = new Vector4 (1, 1, 1, ZVEZDICA_POEN_ALPHA [i]);
				}
			}
		}
		// The flag is cleared and then raised again if any slot is still running. After the call
		// it tells whether any animation remains active.
		animiranjeZvezdicaPoen = false;
		for (int i = 0; i < 24000; i++) {
			if (animacijaUTokuZvezdicaPoen [i] == true) {
				animiranjeZvezdicaPoen = true;
			}
		}
	}
		
	/// <summary>
	/// When levelZavrsen is 1, the per-i record for brojLevela is updated and the stored board
	/// fields are blanked to zeros. For any other value, the live board, counts, remaining time and
	/// currentPlayerBrojPoena are written. Every field has a fixed width, so a number too large for
	/// its digits shifts all later offsets.
	/// </summary>
	public void UpdateFileOAktivnomIgracu (int index, int levelZavrsen) {
		int TimedRelaxedMode = levelZavrsen;
		string fullText;
		string textZaUpis;
		docpath = Application.persistentDataPath;
		// The file must hold at least 3000 characters, or the indexing below throws. Index 0 of
		// activePlayerIndex maps to Player1.text.
		fullText = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");
		// Characters 0–1 are always rewritten as A2, and characters 2–19 are copied unchanged.
		textZaUpis = "A2";
		for (int i = 2; i < 20; i++) {
			textZaUpis = textZaUpis + fullText [i];
		}
		int tsa, sto, des;
		int count;
		count = brojLevela;
		// This is the three-digit split used throughout: 57 gives tsa 0, sto 5, des 7 and is
		// written as 057. A value of 1000 or more makes tsa two characters long, and a negative
		// value writes minus signs.
		tsa = count / 100;
		count = count % 100;
		sto = count / 10;
		count = count % 10;
		des = count;
		if (TimedRelaxedMode == 1) {
			// Characters 20–22 are weighted by MAX_BROJ_ZVEZDICA_PO_POENU,
			// UKUPAN_BROJ_REDOVA_U_MENIJU and 1. They are kept when that sum exceeds brojLevela;
			// otherwise brojLevela is written. For example, a sum of 3 with brojLevela 7 writes
			// 007, while a sum of 9 keeps the old characters.
			if (MAX_BROJ_ZVEZDICA_PO_POENU * (fullText [20] - '0') + UKUPAN_BROJ_REDOVA_U_MENIJU * (fullText [21] - '0') + (fullText [22] - '0') > brojLevela) {
				textZaUpis += fullText [20];
				textZaUpis += fullText [21];
				textZaUpis += fullText [22];
			} else {
				textZaUpis += Convert.ToString (tsa);
				textZaUpis += Convert.ToString (sto);
				textZaUpis += Convert.ToString (des);
			}
		} else {
			// For any levelZavrsen other than 1, characters 20–22 stay as they were.
			textZaUpis += fullText [20];
			textZaUpis += fullText [21];
			textZaUpis += fullText [22];
		}
		count = brojLevela;
		tsa = count / 100;
		count = count % 100;
		sto = count / 10;
		count = count % 10;
		des = count;
		// Characters 23–25 get zeros when levelZavrsen is 1, otherwise the current brojLevela.
		if (TimedRelaxedMode == 1) {
			textZaUpis += "0";
			textZaUpis += "0";
			textZaUpis += "0";
		} else {
			textZaUpis += Convert.ToString (tsa);
			textZaUpis += Convert.ToString (sto);
			textZaUpis += Convert.ToString (des);
		}
		// The count covers the first brojRazlicitihElemenataPoNivou *
		// brojPojavljivanjaSvakogElementaPoNivou slots. For example, 4 times 3 checks 12 slots,
		// and 5 zeros in elementJeVidljiv give currentPlayerBrojPoena 125.
		int brojac_elemenata_koji_nije_kliknut_u_timed_mode = 0;
		for (int i = 0; i < (brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou); i++) {
			if (elementJeVidljiv [i] == 0) {
				brojac_elemenata_koji_nije_kliknut_u_timed_mode += 1;
			}
		}
		// currentPlayerBrojPoena is overwritten on both paths, and the per-i record below is
		// compared against this value.
		currentPlayerBrojPoena = brojac_elemenata_koji_nije_kliknut_u_timed_mode * 25;
		count = currentPlayerBrojPoena;
		int jedan_milion, stotine_hiljada, desetine_hiljada, hiljade, stotine, desetine, jedinice;
		// Characters 26–32 use a seven-digit split, so 125 becomes 0000125. Values of 10,000,000
		// or more need an eighth character and shift the layout.
		jedan_milion = count / 1000000;
		count = count % 1000000;
		stotine_hiljada = count / 100000;
		count = count % 100000;
		desetine_hiljada = count / 10000;
		count = count % 10000;
		hiljade = count / 1000;
		count = count % 1000;
		stotine = count / 100;
		count = count % 100;
		desetine = count / 10;
		count = count % 10;
		jedinice = count;
		if (TimedRelaxedMode == 1) {
			textZaUpis += "0000000";
		} else {
			textZaUpis += Convert.ToString (jedan_milion);
			textZaUpis += Convert.ToString (stotine_hiljada);
			textZaUpis += Convert.ToString (desetine_hiljada);
			textZaUpis += Convert.ToString (hiljade);
			textZaUpis += Convert.ToString (stotine);
			textZaUpis += Convert.ToString (desetine);
			textZaUpis += Convert.ToString (jedinice);
		}
		// Characters 33–36 store count / 60 and count % 60 as two digits each.
		if (TimedRelaxedMode == 1) {
			count = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		} else {
			count = currentPlayerPreostaloVreme;
		}
		// sminutes holds count % 60 and ssec holds count / 60. For example, 125 gives ssec 2 and
		// sminutes 5, written as 0205. A quotient above 99 overflows the four characters.
		int sminutes = (int)(count % 60);
		int ssec = (int)(count / 60);
		int s1, s2, s3, s4;
		s1 = ssec / 10;
		ssec = ssec % 10;
		s2 = ssec;
		s3 = sminutes / 10;
		sminutes = sminutes % 10;
		s4 = sminutes;
		textZaUpis += Convert.ToString (s1);
		textZaUpis += Convert.ToString (s2);
		textZaUpis += Convert.ToString (s3);
		textZaUpis += Convert.ToString (s4);
		// Character 37 is currentPlayerTimedRelaxedMode and must be a single digit, because the
		// loaders read only this position. Characters 38–40 are copied.
		count = currentPlayerTimedRelaxedMode;
		textZaUpis += Convert.ToString (count);
		textZaUpis += fullText[38];
		textZaUpis += fullText[39];
		textZaUpis += fullText[40];

		// Characters 41–43 get brojLevela on both paths.
		count = brojLevela;
		tsa = count / 100;
		count = count % 100;
		sto = count / 10;
		count = count % 10;
		des = count;
		textZaUpis += Convert.ToString (tsa);
		textZaUpis += Convert.ToString (sto);
		textZaUpis += Convert.ToString (des);

		// Characters 44–199 are copied unchanged by this loop and the next.
		for (int i = 44; i < 100; i++) {
			textZaUpis = textZaUpis + fullText [i];
		}

		for (int i = 100; i < 200; i++) {
			textZaUpis = textZaUpis + fullText [i];
		}

		// Each i below UKUPAN_BROJ_NIVOA gets three characters starting at 200. When levelZavrsen
		// is 1, the entry at brojLevela - 1 becomes 100, and the rest are copied. The next copy
		// resumes at 560, so offsets stay aligned only if this loop writes exactly 360 characters,
		// that is, 120 entries.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			if ((i == (brojLevela - 1)) && (TimedRelaxedMode == 1)) {
				textZaUpis += "100";
			} else {
				textZaUpis += fullText [200 + 3 * i + 0];
				textZaUpis += fullText [200 + 3 * i + 1];
				textZaUpis += fullText [200 + 3 * i + 2];
			}
		}

		// Characters 560–999 are copied unchanged.
		for (int i = 560; i < 1000; i++) {
			textZaUpis = textZaUpis + fullText [i];
		}
		// From 1000 od stotine hiljada do jedinice...
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			// Each record is ten characters long and starts at
			// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i. The copy after this loop resumes
			// at 1000 + 10 * UKUPAN_BROJ_NIVOA, so the layout holds only when the block starts at
			// 1000.
			if ((i == (brojLevela - 1)) && (TimedRelaxedMode == 1)) {
				// The first seven record characters are read back as one number. Four of them come
				// from the MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED-based offset and three from
				// 1004 + 10 * i.
				int smallerInt = 1000000 * (fullText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i] - '0') + 100000 * (fullText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1] - '0') + 10000 * (fullText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2] - '0') + 1000 * (fullText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3] - '0') + 100 * (fullText[1004 + 10 * i] - '0') + 10 * (fullText[1005 + 10 * i] - '0') + (fullText[1006 + 10 * i] - '0');
				// Only a strictly larger currentPlayerBrojPoena replaces the record. It is written
				// as seven digits plus 000, which resets the last three characters; an equal or
				// smaller value copies all ten back. For example, stored 0000300 and a new 325
				// give 0000325000.
				if (currentPlayerBrojPoena > smallerInt) {
					count = currentPlayerBrojPoena;
					jedan_milion = count / 1000000;
					count = count % 1000000;
					stotine_hiljada = count / 100000;
					count = count % 100000;
					desetine_hiljada = count / 10000;
					count = count % 10000;
					hiljade = count / 1000;
					count = count % 1000;
					stotine = count / 100;
					count = count % 100;
					desetine = count / 10;
					count = count % 10;
					jedinice = count;
					textZaUpis += Convert.ToString (jedan_milion);
					textZaUpis += Convert.ToString (stotine_hiljada);
					textZaUpis += Convert.ToString (desetine_hiljada);
					textZaUpis += Convert.ToString (hiljade);
					textZaUpis += Convert.ToString (stotine);
					textZaUpis += Convert.ToString (desetine);
					textZaUpis += Convert.ToString (jedinice);
					textZaUpis += "000";
				} else {
					textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 0];
					textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
					textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
					textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];

					textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
					textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
					textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];

					textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
					textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
					textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
				}
			} else {
				textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 0];
				textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
				textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
				textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];

				textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
				textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
				textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];

				textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
				textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
				textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
			}
		}

		// The copy runs from 1000 + 10 * UKUPAN_BROJ_NIVOA up to 2999. From 3000 on, the board is
		// written fresh.
		for (int i = 1000 + 10 * UKUPAN_BROJ_NIVOA; i < 3000; i++) {
			textZaUpis = textZaUpis + fullText [i];
		}

		// The board sections each have UKUPAN_BROJ_ELEMENATA entries: index (3 digits), visibility
		// (1), angle (3), X (sign plus 3) and Y (sign plus 3). The loader's offsets 3960, 4680 and
		// 5640 match these widths only when UKUPAN_BROJ_ELEMENATA is 240. When levelZavrsen is 1,
		// every entry is zeros.
		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			if (TimedRelaxedMode == 1) {
				textZaUpis += "000";
			} else {
				count = indexElementa [i];
				tsa = count / 100;
				count = count % 100;
				sto = count / 10;
				count = count % 10;
				des = count;
				textZaUpis += Convert.ToString (tsa);
				textZaUpis += Convert.ToString (sto);
				textZaUpis += Convert.ToString (des);
			}
		}
		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			if (TimedRelaxedMode == 1) {
				textZaUpis += "0";
			} else {
				// Only exactly 1 is saved as 1; any other value is saved as 0.
				if (elementJeVidljiv [i] == 1) {
					textZaUpis += "1";
				} else {
					textZaUpis += "0";
				}
			}
		}

		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			if (TimedRelaxedMode == 1) {
				textZaUpis += "000";
			} else {
				count = ugaoElementa [i];
				tsa = count / 100;
				count = count % 100;
				sto = count / 10;
				count = count % 10;
				des = count;
				textZaUpis += Convert.ToString (tsa);
				textZaUpis += Convert.ToString (sto);
				textZaUpis += Convert.ToString (des);
			}
		}

		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			if (TimedRelaxedMode == 1) {
				textZaUpis += "P000";
			} else {
				// A value of 0 writes M000, which reads back as 0, and -45 writes M045. Negative
				// entries are negated inside trenutnaPozicijaXElementa itself, so after this call
				// that array holds magnitudes. floatTrenutnaPozicijaXElementa is not touched here.
				if (trenutnaPozicijaXElementa [i] > 0) {
					textZaUpis += "P";
				} else {
					trenutnaPozicijaXElementa [i] = -trenutnaPozicijaXElementa [i];
					textZaUpis += "M";
				}
				count = trenutnaPozicijaXElementa [i];
				tsa = count / 100;
				count = count % 100;
				sto = count / 10;
				count = count % 10;
				des = count;
				textZaUpis += Convert.ToString (tsa);
				textZaUpis += Convert.ToString (sto);
				textZaUpis += Convert.ToString (des);
			}
		}

		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			if (TimedRelaxedMode == 1) {
				textZaUpis += "P000";
			} else {
				// Y uses the same P/M encoding, with the same in-place negation of
				// trenutnaPozicijaYElementa.
				if (trenutnaPozicijaYElementa [i] > 0) {
					textZaUpis += "P";
				} else {
					textZaUpis += "M";
					trenutnaPozicijaYElementa [i] = -trenutnaPozicijaYElementa [i];
				}

				count = trenutnaPozicijaYElementa [i];
				tsa = count / 100;
				count = count % 100;
				sto = count / 10;
				count = count % 10;
				des = count;
				textZaUpis += Convert.ToString (tsa);
				textZaUpis += Convert.ToString (sto);
				textZaUpis += Convert.ToString (des);
			}
		}
		// Characters 6600–6605 hold the two counts whose product sizes the loop above and the
		// loader's sortingOrderElementa setup.
		if (TimedRelaxedMode == 1) {
			textZaUpis += "000";
		} else {
			count = brojRazlicitihElemenataPoNivou;
			tsa = count / 100;
			count = count % 100;
			sto = count / 10;
			count = count % 10;
			des = count;
			textZaUpis += Convert.ToString (tsa);
			textZaUpis += Convert.ToString (sto);
			textZaUpis += Convert.ToString (des);
		}
		if (TimedRelaxedMode == 1) {
			textZaUpis += "000";
		} else {
			count = brojPojavljivanjaSvakogElementaPoNivou;
			tsa = count / 100;
			count = count % 100;
			sto = count / 10;
			count = count % 10;
			des = count;
			textZaUpis += Convert.ToString (tsa);
			textZaUpis += Convert.ToString (sto);
			textZaUpis += Convert.ToString (des);
		}

		// Everything past 6605 is carried over, then the rebuilt string replaces the whole file.
		for (int i = 6606; i < fullText.Length; i++) {
			textZaUpis = textZaUpis + fullText [i];
		}

		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", textZaUpis);
	}

	// Functon that takes care about the skipping
	// It overwrites the data from the Player's file
	public void UpdateFileOAktivnomIgracuSkip (int index) {
		// Only the front fields change. Characters 20–22 follow the same keep-or-raise rule as the
		// main save, 23–32 become zeros, 33–36 get UKUPNO_VREME_IGRANJA_TIMED_MODE and 41–43 get
		// brojLevela. All per-i records and board entries are copied unchanged.
		string fullText;
		string textZaUpis;
		docpath = Application.persistentDataPath;
		fullText = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");
		textZaUpis = "A2";
		for (int i = 2; i < 20; i++) {
			textZaUpis = textZaUpis + fullText [i];
		}
		int tsa, sto, des;
		int count;
		count = brojLevela;
		tsa = count / 100;
		count = count % 100;
		sto = count / 10;
		count = count % 10;
		des = count;
		if (MAX_BROJ_ZVEZDICA_PO_POENU * (fullText [20] - '0') + UKUPAN_BROJ_REDOVA_U_MENIJU * (fullText [21] - '0') + (fullText [22] - '0') > brojLevela) {
			textZaUpis += fullText [20];
			textZaUpis += fullText [21];
			textZaUpis += fullText [22];
		} else {
			textZaUpis += Convert.ToString (tsa);
			textZaUpis += Convert.ToString (sto);
			textZaUpis += Convert.ToString (des);
		}

		count = brojLevela;
		tsa = count / 100;
		count = count % 100;
		sto = count / 10;
		count = count % 10;
		des = count;
		textZaUpis += "0";
		textZaUpis += "0";
		textZaUpis += "0";
		textZaUpis += "0000000";
		// The same count / 60 then count % 60 layout as the main save is applied to
		// UKUPNO_VREME_IGRANJA_TIMED_MODE.
		count = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		int sminutes = (int)(count % 60);
		int ssec = (int)(count / 60);
		int s1, s2, s3, s4;
		s1 = ssec / 10;
		ssec = ssec % 10;
		s2 = ssec;
		s3 = sminutes / 10;
		sminutes = sminutes % 10;
		s4 = sminutes;
		textZaUpis += Convert.ToString (s1);
		textZaUpis += Convert.ToString (s2);
		textZaUpis += Convert.ToString (s3);
		textZaUpis += Convert.ToString (s4);
		count = currentPlayerTimedRelaxedMode;
		textZaUpis += Convert.ToString (count);
		textZaUpis += fullText[38];
		textZaUpis += fullText[39];
		textZaUpis += fullText[40];

		count = brojLevela;
		tsa = count / 100;
		count = count % 100;
		sto = count / 10;
		count = count % 10;
		des = count;
		textZaUpis += Convert.ToString (tsa);
		textZaUpis += Convert.ToString (sto);
		textZaUpis += Convert.ToString (des);

		for (int i = 44; i < 100; i++) {
			textZaUpis = textZaUpis + fullText [i];
		}

		for (int i = 100; i < 200; i++) {
			textZaUpis = textZaUpis + fullText [i];
		}
		// The three-character entries at 200–559 are copied as they are, so no 100 marker is
		// written here.
		for (int i = 0; i < 360; i++) {
			textZaUpis = textZaUpis + fullText [200 + i];
		}
		// This range stops at MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED and the record loop starts
		// there, so together they reproduce the characters up to the end of the record block.
		for (int i = 560; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			textZaUpis = textZaUpis + fullText [i];
		}
		// From 1000 od stotine hiljada do jedinice...
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {
			textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 0];
			textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
			textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
			textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];

			textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
			textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
			textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];

			textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
			textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
			textZaUpis += fullText [MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
		}

		for (int i = 1000 + 10 * UKUPAN_BROJ_NIVOA; i < 3000; i++) {
			textZaUpis = textZaUpis + fullText [i];
		}

		// Unlike the main save, the board section from 3000 on is copied rather than rebuilt.
		for (int i = 3000; i < fullText.Length; i++) {
			textZaUpis = textZaUpis + fullText [i];
		}

		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", textZaUpis);
	}

	/// <summary>
	/// Reads back the fields that UpdateFileOAktivnomIgracu writes for the board. The offsets are
	/// fixed, so a file shorter than 6606 characters throws, and a non-digit character gives a
	/// wrong number instead of an error.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index) {
		docpath = Application.persistentDataPath;
		string fullText = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");
		// Each digit is its character minus '0', combined with the weights shown.
		currentPlayerBrojPoena = 1000000 * (fullText [26] - '0') + 100000 * (fullText [27] - '0') + 10000 * (fullText [28] - '0') + MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED * (fullText [29] - '0') + MAX_BROJ_ZVEZDICA_PO_POENU * (fullText [30] - '0') + UKUPAN_BROJ_REDOVA_U_MENIJU * (fullText [31] - '0') + (fullText [32] - '0');
		// The first two characters are weighted 600 and 60. For example, 0205 gives 0 + 120 + 0 +
		// 5 = 125.
		currentPlayerPreostaloVreme = 600 * (fullText [33] - '0') + 60 * (fullText [34] - '0') + UKUPAN_BROJ_REDOVA_U_MENIJU * (fullText [35] - '0') + (fullText [36] - '0');
		currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
		currentPlayerTimedRelaxedMode = fullText [37] - '0';
		// Setting isOn on a Unity Toggle raises its onValueChanged event, so any listeners run
		// during loading.
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
		}
		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			indexElementa [i] = MAX_BROJ_ZVEZDICA_PO_POENU * (fullText [3000 + 3 * i] - '0') + UKUPAN_BROJ_REDOVA_U_MENIJU * (fullText [3000 + 3 * i + 1] - '0') + (fullText [3000 + 3 * i + 2] - '0');
		}
		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			// Any character other than '0' is loaded as 1.
			if (fullText [3000 + 3 * UKUPAN_BROJ_ELEMENATA + i] - '0' == 0) {
				elementJeVidljiv [i] = 0;
			} else {
				elementJeVidljiv [i] = 1;
			}
		}
		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			ugaoElementa [i] = MAX_BROJ_ZVEZDICA_PO_POENU * (fullText [3960 + 3 * i] - '0') + UKUPAN_BROJ_REDOVA_U_MENIJU * (fullText [3960 + 3 * i + 1] - '0') + (fullText [3960 + 3 * i + 2] - '0');
		}

		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			int predznakTrenutnaPozicijaXElementa = 1;
			// Only M makes the value negative; P or any other character leaves it positive.
			if (fullText [4680 + 4 * i] == 'M') {
				predznakTrenutnaPozicijaXElementa = -1;
			}
			trenutnaPozicijaXElementa [i] = MAX_BROJ_ZVEZDICA_PO_POENU * (fullText [4680 + 4 * i + 1] - '0') + UKUPAN_BROJ_REDOVA_U_MENIJU * (fullText [4680 + 4 * i + 2] - '0') + (fullText [4680 + 4 * i + 3] - '0');
			trenutnaPozicijaXElementa [i] = predznakTrenutnaPozicijaXElementa * trenutnaPozicijaXElementa [i];
			// The float array is kept equal to the integer one.
			floatTrenutnaPozicijaXElementa [i] = (float)trenutnaPozicijaXElementa [i];
		}
		for (int i = 0; i < UKUPAN_BROJ_ELEMENATA; i++) {
			int predznakTrenutnaPozicijaYElementa = 1;
			if (fullText [5640 + 4 * i] == 'M') {
				predznakTrenutnaPozicijaYElementa = -1;
			}
			trenutnaPozicijaYElementa [i] = MAX_BROJ_ZVEZDICA_PO_POENU * (fullText [5640 + 4 * i + 1] - '0') + UKUPAN_BROJ_REDOVA_U_MENIJU * (fullText [5640 + 4 * i + 2] - '0') + (fullText [5640 + 4 * i + 3] - '0');
			trenutnaPozicijaYElementa [i] = predznakTrenutnaPozicijaYElementa * trenutnaPozicijaYElementa [i];
			floatTrenutnaPozicijaYElementa [i] = (float)trenutnaPozicijaYElementa [i];
		}
		brojRazlicitihElemenataPoNivou = MAX_BROJ_ZVEZDICA_PO_POENU * (fullText[6600] - '0') + UKUPAN_BROJ_REDOVA_U_MENIJU * (fullText[6601] - '0') + (fullText[6602] - '0');
		brojPojavljivanjaSvakogElementaPoNivou = MAX_BROJ_ZVEZDICA_PO_POENU * (fullText[6603] - '0') + UKUPAN_BROJ_REDOVA_U_MENIJU * (fullText[6604] - '0') + (fullText[6605] - '0');
		// sortingOrderElementa gets 0, 1, 2 and so on for the first product-many slots and 0 for
		// the rest. If the product exceeds UKUPAN_BROJ_ELEMENATA, the second loop does nothing.
		for (int i = 0; i < brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou; i++) {
			sortingOrderElementa[i] = i;
		}
		for (int i = brojRazlicitihElemenataPoNivou * brojPojavljivanjaSvakogElementaPoNivou; i < UKUPAN_BROJ_ELEMENATA; i++) {
			sortingOrderElementa[i] = 0;
		}
	}

	/// <summary>
	/// Reads only character 37 and mirrors it onto levelTimedRelaxedModeToggle: 0 turns the toggle
	/// off, and any other value turns it on.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index) {
		docpath = Application.persistentDataPath;
		string fullText = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");
		currentPlayerTimedRelaxedMode = fullText [37] - '0';
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
		}
	}

	// Function that takes the index of the active player.
	public void ProslediIndexAktivnogIgraca(int ind) {
		// The index is zero-based, and the file routines add 1, so 0 selects Player1.text.
		activePlayerIndex = ind;
	}
}
