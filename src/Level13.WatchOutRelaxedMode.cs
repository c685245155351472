/*
 * Drives two in-level overlay panels for Level13, the watch-out panel and the relaxed-mode panel,
 * along with the click-on-empty ripple, the hidden-item counts and the hidden background view.
 * Every visible element has a twin for the hidden location, and each method updates both so the
 * main and hidden views stay in step. Both panels share the ten text slots in textUMeniju. An
 * Aktiviraj method fills and positions them, a Zatamni method makes everything transparent, and
 * the per-frame fade methods bring the relaxed panel in or out using the shared
 * timeOfAnimationRelaxedMode timer. The timed/relaxed choice is read from a UI toggle and then
 * written as one character into the player's save file. Item bookkeeping uses indices 0 to 29 for
 * the main background and 30 to 39 for the hidden one.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour
{
	//skripta vezana za trenutni nivo
	public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
	{
		// Each element has a twin under the hidden location, and both are switched on together so
		// the panel exists in either camera view.
		watchOutPozadina.SetActive(true);
		watchOutPozadinaSkrivenaLokacija.SetActive(true);

		watchOutOK.SetActive(true);
		watchOutOKSkrivenaLokacija.SetActive(true);

		watchOutStrelica.SetActive(true);
		watchOutStrelicaSkrivenaLokacija.SetActive(true);

		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

		// Fills all ten text slots, so stringoviZaWatchOut needs at least ten entries or the
		// indexing throws. Slot 0 is the title and gets fontSizeNaslov, while slots 1 to 9 get
		// fontSizeText.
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
		// Only slots 0 to 4 are laid out as rows at X 687. Slots 5 to 9 are parked at the local
		// origin, so any text given for them sits there.
		textUMeniju[0].transform.localPosition = new Vector3(687, WATCH_OUT_NASLOV_KOORDINATA_Y, 1);
		textUMeniju[1].transform.localPosition = new Vector3(687, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1);
		textUMeniju[2].transform.localPosition = new Vector3(687, 100, 1);
		textUMeniju[3].transform.localPosition = new Vector3(687, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1);
		textUMeniju[4].transform.localPosition = new Vector3(687, -20, 1);
		textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);


		// Twins use the same rows shifted 10000 to the right (687 becomes 10687) and lowered by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, row 4 goes from Y -20 to -20 minus
		// that constant.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10687, WATCH_OUT_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10687, WATCH_OUT_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10687, 100 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10687, WATCH_OUT_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10687, -20 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);
	}

	/// <summary>
	/// Switches off the panel parts that AktivirajWatchOut switched on. The text objects stay
	/// active and keep their content.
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
	
	public void ZatamniWatchOut()
	{
		// Sets fully transparent black on every renderer and text. Nothing is deactivated; the
		// parts only become invisible.
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

		watchOutOK.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

		for(int i = 0; i < 10; i++)
		{
			textUMeniju[i].color = new Color(0, 0, 0, 0);
			textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
		}
	}
	
	public void AnimirajStrelicuWatchOut()
	{
		// Accumulates time across calls, so this is meant to run once per frame. The timer is
		// never reset here.
		timeOfAnimationStrelica += Time.deltaTime;

		trenutnaPozicijaXWatchOutStrelica = 687 + 10;
		// Bobs the arrow around Y 420 by ±20 units. With an angular speed of 10, one full cycle
		// takes about 2π/10 ≈ 0.63 s, while X stays fixed at 697.
		trenutnaPozicijaYWatchOutStrelica = (336 + 84) + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);

		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1);
		// The twin follows the same path, shifted right by the hidden camera's X position and
		// lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
	}
	
	/// <summary>
	/// Matches either the main OK button or its twin. On a match, both switch to the hover sprite
	/// from mustraRelaxedModeOK[1] and true is returned. Nothing is restored on a miss, so the
	/// caller must call MouseNotOverRelaxedMode to get sprite 0 back.
	/// </summary>
	public bool MouseOverRelaxedMode(GameObject xxx)
	{
		bool valueMouseOverRelaxedMode = false;
		
		if(relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
		{
			relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			valueMouseOverRelaxedMode = true;
		}
		return valueMouseOverRelaxedMode;
	}
	
	public void MouseNotOverRelaxedMode()
	{
		relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
		relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Returns 1 when the pressed object is either OK button, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeRelaxedMode(GameObject xxx)
	{
		int value = 0;
		
		if(relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
		{
			value = 1;
		}
		return value;
	}

	/// <summary>
	/// Needed before each fade in or out, because both fades read and advance this same timer.
	/// </summary>
	public void SetTimeOfAnimationRelaxedModeToZero()
	{
		timeOfAnimationRelaxedMode = 0.0f;
	}
	
	public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool varValue = false;
		
		timeOfAnimationRelaxedMode += Time.deltaTime;
		
		// Progress over 0.25 s, clamped to 1. For example, 0.1 s in gives 0.4 for both colour and
		// alpha.
		float varRgba = timeOfAnimationRelaxedMode / 0.25f;
		if(varRgba > 1.0f)
		{
			varRgba = 1.0f;
		}
		float varAlpha = varRgba;
		
		// True comes only once time passes 0.25 s. By then varRgba is already clamped to 1, so the
		// last frame drawn before the caller stops is fully opaque.
		if(timeOfAnimationRelaxedMode > 0.25f)
		{
			varValue = true;
		}

		//fade in za pozadinu
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(varRgba, varRgba, varRgba, varAlpha);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(varRgba, varRgba, varRgba, varAlpha);

		//fade in za relaxedModeOK
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(varRgba, varRgba, varRgba, varAlpha);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(varRgba, varRgba, varRgba, varAlpha);
		
		//fade in za relaxedModeToggle
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(varRgba, varRgba, varRgba, varAlpha);
		
		//fade in za sliku nivoa i okvire pored slike
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		// Child Image components are fetched again on every call, so whatever children the picture
		// object has at that moment are faded.
		foreach(Image item in images)
		{
			item.color = new Color(varRgba, varRgba, varRgba, varAlpha);
		}
		
		//fade in za text
		float varR = zavrsniColorNaslov.r * varRgba;
		float varG = zavrsniColorNaslov.g * varRgba;
		float varB = zavrsniColorNaslov.b * varRgba;
		float varA = zavrsniColorNaslov.a * varAlpha;
		// The title takes the caller's target colour scaled by progress in all four channels. For
		// example, a target of (1, 0.5, 0, 1) at progress 0.4 gives (0.4, 0.2, 0, 0.4).
		textUMeniju[0].color = new Color(varR, varG, varB, varA);
		textUMenijuSkrivenaLokacija[0].color = new Color(varR, varG, varB, varA);
		
		// Slots 1 to 9 use the body colour scaled the same way.
		for(int i = 1; i < 10; i++)
		{
			varR = zavrsniKolorText.r * varRgba;
			varG = zavrsniKolorText.g * varRgba;
			varB = zavrsniKolorText.b * varRgba;
			varA = zavrsniKolorText.a * varAlpha;
			textUMeniju[i].color = new Color(varR, varG, varB, varA);
			textUMenijuSkrivenaLokacija[i].color = new Color(varR, varG, varB, varA);
		}
		return varValue;
	}
	
	public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool varValue = false;
		
		timeOfAnimationRelaxedMode += Time.deltaTime;
		
		// Inverse ramp: 0.1 s in gives 1 − 0.4 = 0.6, and the value is clamped at 0 after 0.25 s.
		float varRgba = 1.0f - timeOfAnimationRelaxedMode / 0.25f;
		if(varRgba < 0.0f)
		{
			varRgba = 0.0f;
		}
		float varAlpha = varRgba;
		
		// As with the fade-in, true arrives only after the values have already reached 0, so the
		// final frame drawn is fully transparent.
		if(timeOfAnimationRelaxedMode > 0.25f)
		{
			varValue = true;
		}

		//fade out za pozadinu
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(varRgba, varRgba, varRgba, varAlpha);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(varRgba, varRgba, varRgba, varAlpha);

		//fade out za relaxedModeOK
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(varRgba, varRgba, varRgba, varAlpha);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(varRgba, varRgba, varRgba, varAlpha);
		
		//fade out za relaxedModeToggle
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(varRgba, varRgba, varRgba, varAlpha);
		
		//fade out za sliku nivoa i okvire pored slike
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach(Image item in images)
		{
			item.color = new Color(varRgba, varRgba, varRgba, varAlpha);
		}
		
		//fade out za text
		float varR = zavrsniColorNaslov.r * varRgba;
		float varG = zavrsniColorNaslov.g * varRgba;
		float varB = zavrsniColorNaslov.b * varRgba;
		float varA = zavrsniColorNaslov.a * varAlpha;
		textUMeniju[0].color = new Color(varR, varG, varB, varA);
		textUMenijuSkrivenaLokacija[0].color = new Color(varR, varG, varB, varA);
		
		for(int i = 1; i < 10; i++)
		{
			varR = zavrsniKolorText.r * varRgba;
			varG = zavrsniKolorText.g * varRgba;
			varB = zavrsniKolorText.b * varRgba;
			varA = zavrsniKolorText.a * varAlpha;
			textUMeniju[i].color = new Color(varR, varG, varB, varA);
			textUMenijuSkrivenaLokacija[i].color = new Color(varR, varG, varB, varA);
		}
		return varValue;
	}
	
	/// <summary>
	/// Follows the same layout pattern as the watch-out panel, but uses rows 0 to 5 and also shows
	/// the level picture and the toggle twin. stringoviRelaxedMode needs at least ten entries.
	/// </summary>
	public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText)
	{
		relaxedModePozadina.SetActive(true);
		relaxedModePozadinaSkrivenaLokacija.SetActive(true);

		relaxedModeOK.SetActive(true);
		relaxedModeOKSkrivenaLokacija.SetActive(true);

		// Only the hidden-location toggle object is handled here. Its sprite is chosen in
		// CurrentPlayerTimedRelaxedModeUpdate.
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
		textUMeniju[0].transform.localPosition = new Vector3(517.0f, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1);
		textUMeniju[1].transform.localPosition = new Vector3(517.0f, 200, 1);
		textUMeniju[2].transform.localPosition = new Vector3(517.0f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1);
		textUMeniju[3].transform.localPosition = new Vector3(517.0f, 60, 1);
		textUMeniju[4].transform.localPosition = new Vector3(517.0f, 0, 1);
		textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, -80, 1);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);

		// Twins are shifted 10000 to the right (517 becomes 10517) and lowered by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Row 5 uses a fixed X of 10567 instead of the
		// constant used for the main row 5.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10517, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10517, 200 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10517, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10517, 60 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10517, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10567, -80 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);
	}
	
	/// <summary>
	/// Hides everything AktivirajRelaxedMode showed, except the text objects.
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
	/// Sets the relaxed-mode parts, the picture's Image children and all ten text slots to
	/// transparent black. A fade-in that starts right after begins from nearly this state, since
	/// its first frame advances by only one frame's delta.
	/// </summary>
	public void ZatamniRelaxedMode()
	{
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach(Image item in images)
		{
			item.color = new Color(0, 0, 0, 0);
		}

		for(int i = 0; i < 10; i++)
		{
			textUMeniju[i].color = new Color(0, 0, 0, 0);
			textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
		}
	}

	public void CurrentPlayerTimedRelaxedModeUpdate()
	{
		// Acts only after levelTimedRelaxedModeScript reports submitted. Until then, the stored
		// choice and the twin's sprite stay as they were.
		if(levelTimedRelaxedModeScript.submitted == true)
		{
			// With the toggle on, stores 1 and shows sprite 1 on the hidden-location toggle. With
			// it off, stores 0 and shows sprite 0.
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
	/// Rewrites PlayerN.text in the persistent data folder, where N is index + 1 (index 0 opens
	/// Player1.text). Only the character at position 37 is replaced, using the current mode digit.
	/// The index is also kept in activePlayerIndex.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
	{
		activePlayerIndex = index;
		docpath = Application.persistentDataPath;
		
		string sadrzajFilea = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		string newSadrzajFilea = string.Empty;
		
		// Copies characters 0 to 36 unchanged. A file shorter than 37 characters makes this throw
		// before anything is written.
		for(int i = 0; i < 37; i++)
		{
			newSadrzajFilea = newSadrzajFilea + sadrzajFilea[i];
		}
		// A value of 0 writes '0'; any other value writes '1'.
		if(currentPlayerTimedRelaxedMode == 0)
		{
			newSadrzajFilea = newSadrzajFilea + '0';
		}
		else
		{
			newSadrzajFilea = newSadrzajFilea + '1';
		}
		
		// Skips the old character 37 and copies the rest. If the file had exactly 37 characters,
		// the digit is appended rather than replacing anything.
		for(int i = 38; i < sadrzajFilea.Length; i++)
		{
			newSadrzajFilea = newSadrzajFilea + sadrzajFilea[i];
		}
		
		System.IO.File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", newSadrzajFilea);
	}
	
	/// <summary>
	/// Starts the click ripple at the mouse position, converted to world space by the main camera.
	/// The hidden-view twin is placed through kameraZaSkrivenuPozadinu only while
	/// skrivenaPozadinaAktivna is true.
	/// </summary>
	public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno()
	{
		timeOfAnimationKlikUPrazno = 0f;
		animacijaUTokuKlikUPrazno = true;
		klikUPrazno.SetActive(true);
		Vector3 KOORDINATE_ZA_PRVI_KLIK = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		klikUPraznoKoordinataX = KOORDINATE_ZA_PRVI_KLIK.x;
		klikUPraznoKoordinataY = KOORDINATE_ZA_PRVI_KLIK.y;

		klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0);
		// Starts fully transparent. AnimirajKlikUPrazno sets the visible colour on the following
		// frames.
		klikUPrazno.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

		if(skrivenaPozadinaAktivna == true)
		{
			klikUPraznoSkriveneLokacije.SetActive(true);
			Vector3 KOORDINATE_ZA_PRVI_KLIK_SKRIVENA_POZADINA = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
			klikUPraznoSkriveneLokacijeKoordinataX = KOORDINATE_ZA_PRVI_KLIK_SKRIVENA_POZADINA.x;
			klikUPraznoSkriveneLokacijeKoordinataY = KOORDINATE_ZA_PRVI_KLIK_SKRIVENA_POZADINA.y;
			klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0);
			klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
	}
	
	public void AnimirajKlikUPrazno()
	{
		// Does nothing until PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno has started an
		// animation. Both completion and NasilnoOkoncajKlikUPrazno stop it.
		if(animacijaUTokuKlikUPrazno == true)
		{
			//animacija je u toku
			timeOfAnimationKlikUPrazno += Time.deltaTime;
			
			// Half a sine wave over the total duration T: 0 at the start, 1 at T/2 and back to 0
			// at T. For example, at T/6 the value is sin(π/6) = 0.5. Negative values after T are
			// clamped to 0.
			float horizontalScale_A = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			if(horizontalScale_A < 0.0f)
			{
				horizontalScale_A = 0.0f;
			}
			float horizontalScale_Alpha = horizontalScale_A;
			// Size follows the same curve as colour, so the ripple grows and shrinks uniformly
			// while it fades in and out.
			float horizontalScale_Horizontal = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			if(horizontalScale_Horizontal < 0.0f)
			{
				horizontalScale_Horizontal = 0.0f;
			}
			
			// Once time passes T, both ripples are switched off and the timer is reset. The frame
			// that ends the animation does not redraw them.
			if(timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO)
			{
				//zavrsena animacija za klikUPrazno
				animacijaUTokuKlikUPrazno = false;
				timeOfAnimationKlikUPrazno = 0f;
				klikUPrazno.SetActive(false);
				klikUPraznoSkriveneLokacije.SetActive(false);
			}
			else
			{
				//u toku je animacija za klikUPrazno
				klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0);
				klikUPrazno.transform.localScale = new Vector3(horizontalScale_Horizontal, horizontalScale_Horizontal, 1.0f);
				klikUPrazno.GetComponent<Renderer>().material.color = new Color(horizontalScale_A, horizontalScale_A, horizontalScale_A, horizontalScale_Alpha);

				// The twin is moved, scaled and coloured every frame using the coordinates stored
				// at the start.
				klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0);
				klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(horizontalScale_Horizontal, horizontalScale_Horizontal, 1.0f);
				klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(horizontalScale_A, horizontalScale_A, horizontalScale_A, horizontalScale_Alpha);
			}
		}
	}
	
	/// <summary>
	/// Stops the ripple immediately without resetting the timer. The next start sets the timer back
	/// to 0.
	/// </summary>
	public void NasilnoOkoncajKlikUPrazno()
	{
		animacijaUTokuKlikUPrazno = false;
		klikUPrazno.SetActive(false);
		klikUPraznoSkriveneLokacije.SetActive(false);
	}

	public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini()
	{
		int broj = 0;
		// Counts entries 0 to 29 that are sought (1) and not yet found (0).
		for(int i = 0; i < 30; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				broj++;
			}
		}
		return broj;
	}
	
	public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini()
	{
		int broj = 0;
		// Applies the same test over entries 30 to 39.
		for(int i = 30; i < 40; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				broj++;
			}
		}
		return broj;
	}
	
	public bool PostojiSkriveniPredmetUSkrivenojPozadini()
	{
		bool value = false;
		// True if any of entries 30 to 39 is sought and not found, which is the same as the count
		// above being greater than zero.
		for(int i = 30; i < 40; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				value = true;
			}
		}
		return value;
	}
	
	public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero()
	{
		timeOfAnimationFadeInSkrivenaPozadina = 0.0f;
		// Captures the portal's current position as the starting point the hidden view opens from.
		pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
	}
	
	public void SkrivenaPozadinaScaleToZero()
	{
		// Puts the hidden camera in place and collapses its viewport to zero size. The viewport
		// point is the start position plus SIRINA_SKRIVENE_POZADINE in X and plus 576 in Y, each
		// divided by the screen size to give the 0–1 coordinates that Rect expects.
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10);
		
		float ekranX = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;	//x i y koordinate pocetka skrivene pozadine
		float ekranY = (pocetnaPozicijaYSkrivenePozadine + 576.0f) / VISINA_EKRANA;
		
		kameraZaSkrivenuPozadinu.rect = new Rect(ekranX, ekranY, 0f, 0f); //pocinje se iz gornjeg desnog ugla skrivene pozadine.
	}
	
	/// <summary>
	/// Handles hidden items 30 to 39. Pending items (sought and not found) show their predmeti
	/// object, and found ones hide it. Items not sought at all are shown too, and predmetiCeli is
	/// always hidden.
	/// </summary>
	public void SkrivenaPozadinaAktiviraj(bool cheatOn)
	{
		skrivenaPozadina.SetActive(true);
		okvirSkrivenePozadine.SetActive(true);
		
		for(int i = 30; i < 40; i++)
		{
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

			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 0)
			{
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}

			// Cheat circles are cleared first, then shown only when three conditions hold. cheatOn
			// must be set, the item must be pending, and its index must appear among the first six
			// entries of nizIndexaDaLiSeTraziDatiPredmet.
			krugZaVaranje[i].SetActive(false);

			if(cheatOn == true && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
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
	
	/// <summary>
	/// Hides the hidden background, its frame and every object for items 30 to 39, including cheat
	/// circles, whatever state the items are in.
	/// </summary>
	public void SkrivenaPozadinaDeaktiviraj(bool cheatOn)
	{
		skrivenaPozadina.SetActive(false);
		okvirSkrivenePozadine.SetActive(false);
		
		for(int i = 30; i < 40; i++)
		{
			predmeti[i].SetActive(false);
			predmetiCeli[i].SetActive(false);
			krugZaVaranje[i].SetActive(false);
		}
	}
}
