/*
 * Runs two in-level popup panels, each drawn twice: once for the main view and once as an offset
 * copy for the hidden-background camera. Both panels share the same ten text slots, textUMeniju
 * and textUMenijuSkrivenaLokacija, so whichever activation ran last sets their text, size and
 * layout. The fade methods add frame time to timeOfAnimationRelaxedMode and report true once 0.25
 * s has passed, so that timer must be zeroed before each fade. The same partial class also
 * rewrites one character of the player's save file, plays a pulse where the player clicked, counts
 * unfound items by index range (0-29 main, 30-39 hidden), and sets up and toggles the hidden
 * background.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using System.IO;

public partial class Level01 : MonoBehaviour 
{
		/// <summary>
		/// Turns on the panel, its OK button, its arrow and the menu image, each with its copy,
		/// then fills all ten text slots from stringoviZaWatchOut. The array needs at least ten
		/// entries or the loop throws IndexOutOfRangeException. Slot 0 takes fontSizeNaslov and
		/// slots 1-9 take fontSizeText.
		/// </summary>
		public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
		{
				watchOutPozadina.SetActive(true);
				watchOutPozadinaSkrivenaLokacija.SetActive(true);
				watchOutOK.SetActive(true);
				watchOutOKSkrivenaLokacija.SetActive(true);
				watchOutStrelica.SetActive(true);
				watchOutStrelicaSkrivenaLokacija.SetActive(true);
				slikaZaMenijeULevelu.SetActive(true);
				slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

				for(int i = 0; i < 10; i++)
				{
						textUMeniju[i].text = stringoviZaWatchOut[i];
						textUMenijuSkrivenaLokacija[i].text = stringoviZaWatchOut[i];
						if(i == 0)
						{
								textUMeniju[i].fontSize = fontSizeNaslov;
								textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
						}
						else
						{
								textUMeniju[i].fontSize = fontSizeText;
								textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
						}
				}

				// Only slots 0-4 get real rows, stacked down from y 240 at x 687. Slots 5-9 are
				// moved to the local origin, so any text still in them is drawn there.
				textUMeniju[0].transform.localPosition = new Vector3(687f, 240f, 1f);
				textUMeniju[1].transform.localPosition = new Vector3(687f, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1f);
				textUMeniju[2].transform.localPosition = new Vector3(687f, 100f, 1f);
				textUMeniju[3].transform.localPosition = new Vector3(687f, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1f);
				textUMeniju[4].transform.localPosition = new Vector3(687f, -20f, 1f);
				textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
				textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
				textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
				textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
				textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);

				// The copies sit at x 10687, which is 10000 to the right of the visible column,
				// and each y is lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, slot
				// 2 at y 100 lands at 100 minus that constant.
				textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10687, 240 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
				textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10687, WATCH_OUT_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
				textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10687, 100 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
				textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10687, WATCH_OUT_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
				textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10687, -20 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
				textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0f, 0f, 1f);
				textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
				textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
				textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
				textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
		}

		/// <summary>
		/// Hides the same eight objects that AktivirajWatchOut shows. The text objects keep their
		/// content and state, since this method never touches them.
		/// </summary>
		public void DeaktivirajWatchOut()
		{
				watchOutPozadina.SetActive(false);
				watchOutPozadinaSkrivenaLokacija.SetActive(false);
				watchOutOK.SetActive(false);
				watchOutOKSkrivenaLokacija.SetActive(false);
				watchOutStrelica.SetActive(false);
				watchOutStrelicaSkrivenaLokacija.SetActive(false);
				slikaZaMenijeULevelu.SetActive(false);
				slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
		}

		/// <summary>
		/// Sets every panel renderer and all twenty text slots to transparent black, but leaves
		/// them active. The menu image slikaZaMenijeULevelu is not faded here.
		/// </summary>
		public void ZatamniWatchOut()
		{
				watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				watchOutOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				for(int i = 0; i < 10; i++)
				{
						textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
						textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
				}
		}

		public void AnimirajStrelicuWatchOut()
		{
				// Meant to run once per frame. timeOfAnimationStrelica is never reset in this
				// method, so the bobbing phase carries on from earlier calls.
				timeOfAnimationStrelica += Time.deltaTime;

				trenutnaPozicijaXWatchOutStrelica = 697;
				// The arrow's y is 420 + 20·sin(10t), which swings between 400 and 440 about every
				// 0.63 s. For example, at t ≈ 0.157 s the sine is about 1, so y ≈ 440.
				trenutnaPozicijaYWatchOutStrelica = 420 + 20*Mathf.Sin(10*timeOfAnimationStrelica);

				watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
				// The copy follows the same motion, shifted right by the hidden camera's x
				// position and lowered by the hidden-background y offset.
				watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		}

		/// <summary>
		/// A hit on either the visible OK button or its copy switches both to the sprite in
		/// mustraRelaxedModeOK[1]. A miss changes nothing, so only MouseNotOverRelaxedMode puts the
		/// normal sprite back.
		/// </summary>
		public bool MouseOverRelaxedMode(GameObject xxx)
		{
				bool istina = false;
				if(relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
				{
						relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
						relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
						istina = true;
				}
				return istina;
		}

		/// <summary>
		/// Restores sprite 0 on both OK buttons whether or not they were highlighted.
		/// </summary>
		public void MouseNotOverRelaxedMode()
		{
				relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
				relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
		}

		/// <summary>
		/// Returns 1 when the object is either OK button and 0 otherwise. This is the same match
		/// test as MouseOverRelaxedMode, but it leaves the sprites alone.
		/// </summary>
		public int PritisnutoDugmeRelaxedMode(GameObject xxx)
		{
				int istina = 0;
				if(relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
				{
						istina = 1;
				}
				return istina;
		}

		/// <summary>
		/// Both fade methods add to this one timer and use it to decide when to finish, so it must
		/// be zeroed before a fade in and again before a fade out.
		/// </summary>
		public void SetTimeOfAnimationRelaxedModeToZero()
		{
				timeOfAnimationRelaxedMode = 0f;
		}
		public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
		{
				bool istina = false;
				timeOfAnimationRelaxedMode += Time.deltaTime;
				// Progress is t/0.25, capped at 1. For example, t = 0.1 gives 0.4 and t = 0.3
				// gives 1.
				float result = timeOfAnimationRelaxedMode/0.25f;
				if(result > 1)
				{
						result = 1;
				}
				float overlayAlpha = result;

				// The finish flag turns on only when t is strictly past 0.25. By then result is
				// already capped at 1, so the frame that returns true also draws full colour.
				if(timeOfAnimationRelaxedMode > 0.25f)
				{
						istina = true;
				}
				// Grey (result, result, result) with alpha result tints each sprite from invisible
				// black up to its own untinted colour.
				relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(result, result, result, overlayAlpha);
				relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(result, result, result, overlayAlpha);
				relaxedModeOK.GetComponent<Renderer>().material.color = new Color(result, result, result, overlayAlpha);
				relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(result, result, result, overlayAlpha);
				relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(result, result, result, overlayAlpha);

				// Fetches the Image components under the group again on every call.
				// GetComponentsInChildren skips inactive children by default, so those keep their
				// old colour.
				images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren <Image>();
				foreach(Image item in images)
				{
						item.color = new Color(result, result, result, overlayAlpha);
				}

				// The title's target colour is scaled by progress. For example, a white opaque
				// target at result 0.4 becomes (0.4, 0.4, 0.4, 0.4).
				var r = zavrsniColorNaslov.r*result;
				var g = zavrsniColorNaslov.g*result;
				var b = zavrsniColorNaslov.b*result;
				var a = zavrsniColorNaslov.a*overlayAlpha;
				textUMeniju[0].color = new Color(r, g, b, a);
				textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);
				// Slots 1-9 use zavrsniKolorText the same way, including the slots parked at the
				// origin.
				for(int i = 1; i < 10; i++)
				{
						r = zavrsniKolorText.r*result;
						g = zavrsniKolorText.g*result;
						b = zavrsniKolorText.b*result;
						a = zavrsniKolorText.a*overlayAlpha;
						textUMeniju[i].color = new Color(r, g, b, a);
						textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
				}

				return istina;
		}

		public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
		{
				bool istina = false;
				timeOfAnimationRelaxedMode += Time.deltaTime;
				// The mirror of the fade in: 1 − t/0.25, floored at 0. For example, t = 0.1 gives
				// 0.6, and t = 0.3 gives 0 and returns true.
				float result = 1 - timeOfAnimationRelaxedMode/0.25f;
				if(result < 0)
				{
						result = 0;
				}
				float overlayAlpha = result;

				if(timeOfAnimationRelaxedMode > 0.25f)
				{
						istina = true;
				}
				relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(result, result, result, overlayAlpha);
				relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(result, result, result, overlayAlpha);
				relaxedModeOK.GetComponent<Renderer>().material.color = new Color(result, result, result, overlayAlpha);
				relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(result, result, result, overlayAlpha);
				relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(result, result, result, overlayAlpha);

				images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren <Image>();
				foreach(Image item in images)
				{
						item.color = new Color(result, result, result, overlayAlpha);
				}

				var r = zavrsniColorNaslov.r*result;
				var g = zavrsniColorNaslov.g*result;
				var b = zavrsniColorNaslov.b*result;
				var a = zavrsniColorNaslov.a*overlayAlpha;
				textUMeniju[0].color = new Color(r, g, b, a);
				textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);
				for(int i = 1; i < 10; i++)
				{
						r = zavrsniKolorText.r*result;
						g = zavrsniKolorText.g*result;
						b = zavrsniKolorText.b*result;
						a = zavrsniKolorText.a*overlayAlpha;
						textUMeniju[i].color = new Color(r, g, b, a);
						textUMenijuSkrivenaLokacija[i].color = new Color(r, g, b, a);
				}
				return istina;
		}

		/// <summary>
		/// Shows the relaxed-mode background, OK button, toggle copy, image group and menu image.
		/// It needs at least ten strings and overwrites the text slots that the other panel also
		/// uses.
		/// </summary>
		public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText)
		{
				relaxedModePozadina.SetActive(true);
				relaxedModePozadinaSkrivenaLokacija.SetActive(true);
				relaxedModeOK.SetActive(true);
				relaxedModeOKSkrivenaLokacija.SetActive(true);
				relaxedModeToggleSkrivenaLokacija.SetActive(true);
				slikaZaLevelTimedRelaxedMode.SetActive(true);
				slikaZaMenijeULevelu.SetActive(true);
				slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

				for(int i = 0; i < 10; i++)
				{
						textUMeniju[i].text = stringoviRelaxedMode[i];
						textUMenijuSkrivenaLokacija[i].text = stringoviRelaxedMode[i];
						if(i == 0)
						{
								textUMeniju[i].fontSize = fontSizeNaslov;
								textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
						}
						else
						{
								textUMeniju[i].fontSize = fontSizeText;
								textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
						}
				}

				// This panel uses six rows (0-5) at x 517. Rows 0 and 2 take their y from
				// constants, and row 5 takes its x from RELAXED_MODE_PETI_RED_KOORDINATA_X at y
				// −80.
				textUMeniju[0].transform.localPosition = new Vector3(517f, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1f);
				textUMeniju[1].transform.localPosition = new Vector3(517f, 200f, 1f);
				textUMeniju[2].transform.localPosition = new Vector3(517f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1f);
				textUMeniju[3].transform.localPosition = new Vector3(517f, 60f, 1f);
				textUMeniju[4].transform.localPosition = new Vector3(517f, 0f, 1f);
				textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, -80f, 1f);
				textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
				textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
				textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
				textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);

				// The copies again sit 10000 further right and lower by the hidden-background
				// offset. Row 5's copy uses a fixed x of 10567 rather than the constant used by
				// the visible row.
				textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10517f, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
				textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10517f, 200 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
				textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10517f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
				textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10517f, 60 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
				textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10517f, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
				textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10567f, -80 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
				textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
				textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
				textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
				textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
		}
		/// <summary>
		/// Hides the same eight objects that AktivirajRelaxedMode shows. The text slots stay as
		/// they are.
		/// </summary>
		public void DeaktivirajRelaxedMode()
		{
				relaxedModePozadina.SetActive(false);
				relaxedModePozadinaSkrivenaLokacija.SetActive(false);
				relaxedModeOK.SetActive(false);
				relaxedModeOKSkrivenaLokacija.SetActive(false);
				relaxedModeToggleSkrivenaLokacija.SetActive(false);
				slikaZaLevelTimedRelaxedMode.SetActive(false);
				slikaZaMenijeULevelu.SetActive(false);
				slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
		}

		/// <summary>
		/// Puts every relaxed-mode renderer, image and text slot at transparent black, the same
		/// look LevelFadeInRelaxedMode gives at t = 0.
		/// </summary>
		public void ZatamniRelaxedMode()
		{
				relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
				images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren <Image>();
				foreach(Image item in images)
				{
						item.color = new Color(0f, 0f, 0f, 0f);
				}
				for(int i = 0; i < 10; i++)
				{
						textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
						textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
				}
		}

		/// <summary>
		/// Reads the toggle only after levelTimedRelaxedModeScript.submitted is set. Before that,
		/// currentPlayerTimedRelaxedMode keeps its value.
		/// </summary>
		public void CurrentPlayerTimedRelaxedModeUpdate()
		{
				if( levelTimedRelaxedModeScript.submitted )
				{
						// The copy is only a SpriteRenderer, so it shows the toggle's state by
						// swapping to sprite 1 when on and sprite 0 when off.
						if(levelTimedRelaxedModeToggle.isOn == true)
						{
								currentPlayerTimedRelaxedMode = 1;
								relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
						}
						else
						{
								currentPlayerTimedRelaxedMode = 0;
								relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
						}
				}
		}

		/// <summary>
		/// Opens the save file named from the index plus one: index 0 reads Player1.text in
		/// Application.persistentDataPath.
		/// </summary>
		public void UpisiUFilePromenuModaTimedRelaxedMode(int index) //index je iz Menija
		{
				activePlayerIndex = index; // jer ostali fajlovi vide Level01 skriptu, a ne Menij
				docpath = Application.persistentDataPath;
				string trenPlayerFile = System.IO.File.ReadAllText(docpath + "/" + "Player" + Convert.ToString(activePlayerIndex+1) + ".text");
				string zaUpis = string.Empty;

				// Copies characters 0-36 unchanged, writes the mode digit as character 37, then
				// copies everything from 38 on, so only character 37 changes. A file shorter than
				// 37 characters makes this loop throw. A file of exactly 37 characters gets the
				// digit appended.
				for(int i = 0; i < 37; i++)
				{
						zaUpis += trenPlayerFile[i];
				}

				if(currentPlayerTimedRelaxedMode == 0)
				{
						zaUpis += '0';
				}
				else
				{
						zaUpis += '1';
				}

				for(int j = 38; j < trenPlayerFile.Length; j++)
				{
						zaUpis += trenPlayerFile[j];
				}

				// The whole file is rewritten with the new text, replacing what was there.
				System.IO.File.WriteAllText(docpath + "/" + "Player" + Convert.ToString(activePlayerIndex+1) + ".text",zaUpis);
		}

		/// <summary>
		/// Starts the click pulse. It resets the timer, raises the running flag and places the
		/// marker at the mouse's world point under the main camera.
		/// </summary>
		public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno()
		{
				timeOfAnimationKlikUPrazno = 0f;
				animacijaUTokuKlikUPrazno = true;
				klikUPrazno.SetActive(true);
				Vector3 klikUPraznoPomocna = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				klikUPraznoKoordinataX = klikUPraznoPomocna.x;
				klikUPraznoKoordinataY = klikUPraznoPomocna.y;
				klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
				// Starting fully transparent keeps the marker from flashing at full colour before
				// the first animation frame.
				klikUPrazno.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);

				// When the hidden background is on, a second marker is placed through the hidden
				// camera's ScreenToWorldPoint, so the same screen click lands in that camera's
				// world area.
				if(skrivenaPozadinaAktivna)
				{
						klikUPraznoSkriveneLokacije.SetActive(true);
						Vector3 klikUPraznoSkriveneLokacijePomocna = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
						klikUPraznoSkriveneLokacijeKoordinataX = klikUPraznoSkriveneLokacijePomocna.x;
						klikUPraznoSkriveneLokacijeKoordinataY = klikUPraznoSkriveneLokacijePomocna.y;
						klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
						klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0f,0f,0f,0f);
				}
		}

		/// <summary>
		/// Meant to run every frame; it does nothing while no pulse is running.
		/// </summary>
		public void AnimirajKlikUPrazno()
		{
				if(animacijaUTokuKlikUPrazno)
				{
						timeOfAnimationKlikUPrazno += Time.deltaTime;
						// sin(π·t/T) rises from 0 to 1 at t = T/2 and falls back to 0 at t = T.
						// For example, at t = T/6 it is 0.5. Clamping stops a small negative value
						// just past T.
						float wolfram = Mathf.Sin(3.14159f*timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
						if(wolfram < 0)
						{
								wolfram = 0;
						}
						float result = wolfram; // za alpha

						// binder uses the same formula as wolfram, so the scale always matches
						// brightness and alpha.
						float binder = Mathf.Sin(3.14159f*timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
						if(binder < 0)
						{
								binder = 0;
						}
						float klikUPraznoScale = binder;

						// Once t passes the total time, the pulse stops, the timer resets and both
						// markers are hidden, even if the hidden one was never shown.
						if(timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO)
						{
								animacijaUTokuKlikUPrazno = false;
								timeOfAnimationKlikUPrazno = 0f;
								klikUPrazno.SetActive(false);
								klikUPraznoSkriveneLokacije.SetActive(false);
						}
						else
						{
								// The stored coordinates are written back each frame. Only the
								// scale and colour actually change.
								klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
								klikUPrazno.transform.localScale = new Vector3(klikUPraznoScale, klikUPraznoScale, 1);
								klikUPrazno.GetComponent<Renderer>().material.color = new Color(wolfram,wolfram,wolfram,result);
								klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
								klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(klikUPraznoScale, klikUPraznoScale, 1);
								klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(wolfram,wolfram,wolfram,result);
						}
				}
		}

		/// <summary>
		/// Stops the pulse at once without zeroing the timer. The next start resets it anyway.
		/// </summary>
		public void NasilnoOkoncajKlikUPrazno()
		{
				animacijaUTokuKlikUPrazno = false;
				klikUPrazno.SetActive(false);
				klikUPraznoSkriveneLokacije.SetActive(false);
		}

		/// <summary>
		/// Counts an index only when its sought flag is exactly 1 and its found flag is exactly 0.
		/// Any other pair of values is skipped.
		/// </summary>
		public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini() // koliko predmeta je na glavnoj pozadini (predmeta 0-29), a nije validirano
		{
				int broj = 0;
				for(int i = 0; i < 30; i++)
				{
						if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
						{
								broj++;
						}
				}

				return broj;
		}

		/// <summary>
		/// Uses the same sought-and-unfound test, restricted to indices 30-39.
		/// </summary>
		public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini() // koliko predmeta trenutnog level-a je na skrivenoj pozadini (predmeta 30-39), a nije validirano
		{
				int broj = 0;
				for(int i = 30; i < 40; i++)
				{
						if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
						{
								broj++;
						}
				}

				return broj;
		}

		/// <summary>
		/// Gives the same answer as checking TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini() &gt;
		/// 0. The loop does not stop at the first match.
		/// </summary>
		public bool PostojiSkriveniPredmetUSkrivenojPozadini()
		{
				bool istina = false;
				for(int i = 30; i < 40; i++)
				{
						if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
						{
								istina = true;
						}
				}

				return istina;
		}

		/// <summary>
		/// Records the portal's current position as the starting point of the hidden-background
		/// opening. SkrivenaPozadinaScaleToZero reads these values, so this call must come first.
		/// </summary>
		public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero()
		{
				timeOfAnimationFadeInSkrivenaPozadina = 0f;

				pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
				pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
		}
		public void SkrivenaPozadinaScaleToZero()
		{
				// Moves the hidden camera to its fixed x so it frames the hidden background.
				kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10);

				// Turns the start point into normalised viewport coordinates: x is shifted by
				// SIRINA_SKRIVENE_POZADINE and divided by the screen width, and y is shifted by
				// 576 and divided by the screen height.
				float xCoordinateViewport = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
				float yCoordinateViewport = (pocetnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
				// A viewport rect of zero width and height shows nothing. The camera starts
				// collapsed at that point.
				kameraZaSkrivenuPozadinu.rect = new Rect(xCoordinateViewport, yCoordinateViewport, 0f, 0f);
		}

		/// <summary>
		/// Shows the hidden background and its frame, then sets the piece, whole item and cheat
		/// circle for each of items 30-39.
		/// </summary>
		public void SkrivenaPozadinaAktiviraj(bool cheatOn)
		{
				skrivenaPozadina.SetActive(true);
				okvirSkrivenePozadine.SetActive(true);
				for(int i = 30; i < 40; i++)
				{
						// A sought item that is not yet found shows its piece. A sought item that
						// is found hides both objects. The whole item stays hidden in every case.
						if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) 
						{
								predmeti[i].SetActive(true);
								predmetiCeli[i].SetActive(false);
						}
						else
						{
								predmeti[i].SetActive(false);
								predmetiCeli[i].SetActive(false);
						}
						// Runs after the first check, so an item that is not sought ends up with
						// its piece shown even though the else branch just hid it.
						if(currentPlayerDaLiSeTraziDatiPredmet[i] == 0) 
						{
								predmeti[i].SetActive(true);
								predmetiCeli[i].SetActive(false);
						}
						krugZaVaranje[i].SetActive(false);

						// A cheat circle appears only with cheatOn, only for a sought item that is
						// still unfound, and only if its index is among the first six entries of
						// nizIndexaDaLiSeTraziDatiPredmet.
						if(cheatOn && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
						{
								for(int j = 0; j < 6; j++)
								{
										if(nizIndexaDaLiSeTraziDatiPredmet[j] == i)
										{
												krugZaVaranje[i].SetActive(true);
										}
								}
						}
				}
		}

		public void SkrivenaPozadinaDeaktiviraj(bool cheatOn)
		{
				skrivenaPozadina.SetActive(false);
				okvirSkrivenePozadine.SetActive(false);
				// Hides the piece, whole item and cheat circle for all of items 30-39, whatever
				// their found state.
				for(int i = 30; i < 40; i++)
				{
						predmeti[i].SetActive(false);
						predmetiCeli[i].SetActive(false);
						krugZaVaranje[i].SetActive(false);
				}
		}
}
