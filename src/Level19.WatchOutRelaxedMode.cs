/*
 * Shows, hides, fades and animates Level19's in-level popups: a warning panel with a bobbing arrow
 * and a relaxed-mode panel with an OK button and a toggle. It also runs a click ripple and manages
 * hidden-background items 30 to 39. Nearly every visible element has a SkrivenaLokacija twin
 * placed 10000 units further right and lower by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and the
 * methods update both copies together. The relaxed-mode fades share one timer that must be zeroed
 * with SetTimeOfAnimationRelaxedModeToZero before each fade. The toggle's state flows into
 * currentPlayerTimedRelaxedMode and from there into a single character of the player's save file.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class Level19 : MonoBehaviour
{

	public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText)
	{
		// Turns on the warning panel and its twins, then fills all ten text rows.
		// stringoviZaWatchOut must hold at least ten entries, or the loop throws.
		watchOutPozadina.SetActive(true);
		watchOutPozadinaSkrivenaLokacija.SetActive(true);
		watchOutOK.SetActive(true);
		watchOutOKSkrivenaLokacija.SetActive(true);
		watchOutStrelica.SetActive(true);
		watchOutStrelicaSkrivenaLokacija.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		// Row 0 is the title and takes fontSizeNaslov; rows 1 to 9 take fontSizeText. Both copies
		// get identical text and size.
		for(int i=0; i<10; i++)
		{
			textUMeniju[i].text = stringoviZaWatchOut[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaWatchOut[i];
			if(i==0)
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
		// Rows 0 to 4 sit in one column at x = 687, and rows 5 to 9 are parked at the origin.
		// Their strings are still assigned, so text there would show at the centre.
		textUMeniju[0].transform.localPosition = new Vector3(687f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju[1].transform.localPosition = new Vector3(687f, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju[2].transform.localPosition = new Vector3(687f, 100f, 1f);
		textUMeniju[3].transform.localPosition = new Vector3(687f, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1f);
		textUMeniju[4].transform.localPosition = new Vector3(687f, -20f, 1f);
		textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
		// Each twin row mirrors the visible row at x + 10000 (687 becomes 10687) and at the same y
		// minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10687f, WATCH_OUT_NASLOV_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10687f, WATCH_OUT_PRVI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10687f, 100f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10687f, WATCH_OUT_TRECI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10687f, -20f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
	}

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
		// Sets every warning element and all ten text rows to fully transparent black. Nothing is
		// deactivated, so the objects stay active but invisible.
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		for(int i=0; i<10; i++)
		{
			textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
			textUMenijuSkrivenaLokacija[i].color =new Color(0f, 0f, 0f, 0f);
		}
	}

	public void AnimirajStrelicuWatchOut()
	{
		// Called once per frame. The timer is only ever added to here, so the bobbing continues
		// smoothly across repeated showings.
		timeOfAnimationStrelica = timeOfAnimationStrelica + Time.deltaTime;
		trenutnaPozicijaXWatchOutStrelica = 697f;
		// The arrow bobs between y 400 and 440. sin(10t) repeats every 2π/10 ≈ 0.63 seconds, and x
		// stays fixed at 697.
		trenutnaPozicijaYWatchOutStrelica = 420f + 20f*Mathf.Sin(10f*timeOfAnimationStrelica);
		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
		// The twin arrow uses the hidden-camera x offset, not the literal 10000 used for text,
		// plus the usual y shift.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
	}

	public bool MouseOverRelaxedMode(GameObject xxx)
	{
		bool a = false;
		// A hit on either copy of the OK button swaps both copies to the highlighted sprite,
		// pattern index 1. A miss changes nothing, so the caller must call MouseNotOverRelaxedMode
		// to restore the normal look.
		if(relaxedModeOK==(xxx) || relaxedModeOKSkrivenaLokacija==(xxx))
		{
			relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			a = true;
		}
		return a;
	}

	public void MouseNotOverRelaxedMode()
	{
		// Restores both OK copies to pattern index 0 unconditionally.
		relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
		relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	public int PritisnutoDugmeRelaxedMode(GameObject xxx)
	{
		int a = 0;
		// Returns 1 when either copy of OK was pressed and 0 otherwise. The panel has no other
		// button codes.
		if(relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx)
		{
			a = 1;
		}
		return a;
	}

	public void SetTimeOfAnimationRelaxedModeToZero()
	{
		// The fade-in and fade-out both advance this timer, so reset it before starting either
		// one.
		timeOfAnimationRelaxedMode = 0f;
	}

	public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool concluded = false;
		
		// Advances the shared timer by this frame's delta. blackValue ramps linearly over 0.25
		// seconds and clamps at 1; at t = 0.1 it is 0.4.
		timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;
		float blackValue = (timeOfAnimationRelaxedMode/0.25f);
		if(blackValue>1f)
		{
			blackValue = 1f;
		}
		float blackAlphaValue = blackValue;
		
		// Reports done only once the timer exceeds 0.25. That frame, and any call after it, draws
		// at full value 1.
		if(timeOfAnimationRelaxedMode>0.25f)
		{
			concluded = true;
		}
				
		// Boja za update
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(blackValue, blackValue, blackValue, blackAlphaValue);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(blackValue, blackValue, blackValue, blackAlphaValue);
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(blackValue, blackValue, blackValue, blackAlphaValue);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(blackValue, blackValue, blackValue, blackAlphaValue);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(blackValue, blackValue, blackValue, blackAlphaValue);
		
		// Re-queries every UI Image under slikaZaLevelTimedRelaxedMode each frame and writes the
		// result to the images field, so Images added later are faded too.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<UnityEngine.UI.Image>();
		foreach(UnityEngine.UI.Image i in images)
		{
			i.color = new Color(blackValue, blackValue, blackValue, blackAlphaValue);
		}
		
		// The title's target colour is scaled by the same factor in all channels. With target (1,
		// 0.5, 0, 1) at 0.4 it becomes (0.4, 0.2, 0, 0.4).
		float colorRValue = zavrsniColorNaslov.r * blackValue;
		float colorGValue = zavrsniColorNaslov.g * blackValue;
		float colorBValue = zavrsniColorNaslov.b * blackValue;
		float colorAValue = zavrsniColorNaslov.a * blackAlphaValue;
		textUMeniju[0].color = new Color(colorRValue, colorGValue, colorBValue, colorAValue);
		textUMenijuSkrivenaLokacija[0].color = new Color(colorRValue, colorGValue, colorBValue, colorAValue);
		
		// Rows 1 to 9 share zavrsniKolorText. Their values are recomputed inside the loop but are
		// identical for each row.
		for(int i=1; i<10; i++)
		{
			colorRValue = zavrsniKolorText.r * blackValue;
			colorGValue = zavrsniKolorText.g * blackValue;
			colorBValue = zavrsniKolorText.b * blackValue;
			colorAValue = zavrsniKolorText.a * blackAlphaValue;
			textUMeniju[i].color = new Color(colorRValue, colorGValue, colorBValue, colorAValue);
			textUMenijuSkrivenaLokacija[i].color = new Color(colorRValue, colorGValue, colorBValue, colorAValue);
		}
		
		return concluded;
	}

	public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool concluded = false;
		
		timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;
		// This is the mirror of the fade-in. At t = 0.1 the value is 1 − 0.4 = 0.6, and it clamps
		// at 0 after 0.25 seconds.
		float blackValue = 1f - (timeOfAnimationRelaxedMode/0.25f);
		if(blackValue < 0f)
		{
			blackValue = 0f;
		}
		float blackAlphaValue = blackValue;
		
		// Completion uses the same 0.25-second threshold as the fade-in. The caller decides
		// whether to hide the panel afterwards.
		if(timeOfAnimationRelaxedMode>0.25f)
		{
			concluded = true;
		}
		
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(blackValue, blackValue, blackValue, blackAlphaValue);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(blackValue, blackValue, blackValue, blackAlphaValue);
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(blackValue, blackValue, blackValue, blackAlphaValue);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(blackValue, blackValue, blackValue, blackAlphaValue);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(blackValue, blackValue, blackValue, blackAlphaValue);
		
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<UnityEngine.UI.Image>();
		foreach(UnityEngine.UI.Image i in images)
		{
			i.color = new Color(blackValue, blackValue, blackValue, blackAlphaValue);
		}
		
				// Boja za update
		float colorRValue = zavrsniColorNaslov.r * blackValue;
		float colorGValue = zavrsniColorNaslov.g * blackValue;
		float colorBValue = zavrsniColorNaslov.b * blackValue;
		float colorAValue = zavrsniColorNaslov.a * blackAlphaValue;
		textUMeniju[0].color = new Color(colorRValue, colorGValue, colorBValue, colorAValue);
		textUMenijuSkrivenaLokacija[0].color = new Color(colorRValue, colorGValue, colorBValue, colorAValue);
		
		for(int i=1; i<10; i++)
		{
			colorRValue = zavrsniKolorText.r * blackValue;
			colorGValue = zavrsniKolorText.g * blackValue;
			colorBValue = zavrsniKolorText.b * blackValue;
			colorAValue = zavrsniKolorText.a * blackAlphaValue;
			textUMeniju[i].color = new Color(colorRValue, colorGValue, colorBValue, colorAValue);
			textUMenijuSkrivenaLokacija[i].color = new Color(colorRValue, colorGValue, colorBValue, colorAValue);
		}
		
		return concluded;
	}

	public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText)
	{
		// Besides the shared menu backdrop, this panel activates only the twin of the toggle; the
		// image group slikaZaLevelTimedRelaxedMode is enabled as a whole.
		relaxedModePozadina.SetActive(true);
		relaxedModePozadinaSkrivenaLokacija.SetActive(true);
		relaxedModeOK.SetActive(true);
		relaxedModeOKSkrivenaLokacija.SetActive(true);
		relaxedModeToggleSkrivenaLokacija.SetActive(true);
		slikaZaLevelTimedRelaxedMode.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		// stringoviRelaxedMode needs at least ten entries. Row 0 is the title, and the other rows
		// use the body font size.
		for(int i=0; i<10; i++)
		{
			textUMeniju[i].text = stringoviRelaxedMode[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviRelaxedMode[i];
			if(i==0)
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
		// Six rows are laid out here at x = 517, the sixth at its own x constant. Rows 6 to 9 are
		// parked at the origin.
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
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10517f, RELAXED_MODE_NASLOV_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10517f, 200f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10517f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10517f, 60f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10517f, 0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		// The twin of row 5 is placed at the literal 10567 rather than derived from
		// RELAXED_MODE_PETI_RED_KOORDINATA_X, so the two values are kept in step by hand.
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10567f, -80f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
	}

	public void DeaktivirajRelaxedMode()
	{
		// Deactivates the same set of objects that AktivirajRelaxedMode activated.
		relaxedModePozadina.SetActive(false);
		relaxedModePozadinaSkrivenaLokacija.SetActive(false);
		relaxedModeOK.SetActive(false);
		relaxedModeOKSkrivenaLokacija.SetActive(false);
		relaxedModeToggleSkrivenaLokacija.SetActive(false);
		slikaZaLevelTimedRelaxedMode.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}

	public void ZatamniRelaxedMode()
	{
		// Blacks out every relaxed-mode element, including the child UI Images and all ten text
		// rows. A following fade-in therefore starts from value 0 everywhere.
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<UnityEngine.UI.Image>();
		foreach(UnityEngine.UI.Image i in images)
		{
			i.color = new Color(0f, 0f, 0f, 0f);
		}
		
		for(int i=0; i<10; i++)
		{
			textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
		}
	}

	public void CurrentPlayerTimedRelaxedModeUpdate()
	{
		// Reads the toggle only once the relaxed-mode script reports submitted. Until then,
		// currentPlayerTimedRelaxedMode and the twin sprite keep their previous values.
		if(levelTimedRelaxedModeScript.submitted)
		{
			if(levelTimedRelaxedModeToggle.isOn)
			{
				// An on toggle maps to 1 and shows twin pattern 1; off maps to 0 and shows pattern
				// 0. The value is what UpisiUFilePromenuModaTimedRelaxedMode writes.
				currentPlayerTimedRelaxedMode = 1;
				// Promeniti sprite za Toggle za Relaxed Mode
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
			}
			else
			{
				currentPlayerTimedRelaxedMode = 0;
				// Promeniti sprite za Toggle za Relaxed Mode
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;	
			}
		}
	}
	
	public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
	{
		// Also sets activePlayerIndex as a side effect. The file name is 1-based, so index 0 reads
		// Player1.text in persistentDataPath.
		activePlayerIndex = index;
		docpath = Application.persistentDataPath;
		string uupiswww = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");
		string sss = string.Empty;
		// Copies characters 0 to 36 unchanged. The file must be at least 37 characters long or
		// indexing throws.
		for(int i=0;i<37; i++)
		{
			sss = sss+uupiswww[i];
		}
		// Character 37 holds the relaxed-mode flag and is replaced with '0' or '1'. For a file of
		// length 38 or more the length stays the same; a 37-character file grows by one.
		if(currentPlayerTimedRelaxedMode==0)
		{
			sss = sss+'0';
		}
		else
		{
			sss = sss+'1';
		}
		// Characters from 38 to the end are copied after the new flag. The whole file is then
		// rewritten in one call.
		for(int i=38; i<uupiswww.Length; i++)
		{
			sss = sss+uupiswww[i];
		}
		File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text", sss); 
	}

	public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno()
	{
		// Restarts the ripple from zero even if one is already running. The main copy is placed at
		// the mouse position converted through the main camera.
		timeOfAnimationKlikUPrazno = 0f;
		animacijaUTokuKlikUPrazno = true;
		klikUPrazno.SetActive(true);
		Vector3 pozicijaAnimacijeKlikaUPrazno = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		klikUPraznoKoordinataX = pozicijaAnimacijeKlikaUPrazno.x;
		klikUPraznoKoordinataY = pozicijaAnimacijeKlikaUPrazno.y;
		klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
		// Starts transparent, so nothing flashes before the first animation frame.
		klikUPrazno.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		// The twin ripple is positioned and enabled only while the hidden background is active,
		// using the hidden camera's own screen-to-world mapping.
		if(skrivenaPozadinaAktivna==true)
		{
			klikUPraznoSkriveneLokacije.SetActive(true);
			Vector3 pozicijaAnimacijeKlikaUPrazno2 = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
			klikUPraznoSkriveneLokacijeKoordinataX = pozicijaAnimacijeKlikaUPrazno2.x;
			klikUPraznoSkriveneLokacijeKoordinataY = pozicijaAnimacijeKlikaUPrazno2.y;
			klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
			klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
	}

	public void AnimirajKlikUPrazno()
	{
		if(animacijaUTokuKlikUPrazno==true)
		{
			// Alpha and scale both follow sin(π·t/T) over the total duration T. They rise from 0,
			// reach 1 at t = T/2 and return towards 0 at T; at t = T/6 both are 0.5.
			timeOfAnimationKlikUPrazno = timeOfAnimationKlikUPrazno + Time.deltaTime;
			float alphaValue = Mathf.Sin(3.14159f*timeOfAnimationKlikUPrazno/UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			if(alphaValue < 0f)
			{
				alphaValue = 0f;
			}
			float bValue = Mathf.Sin(3.14159f*timeOfAnimationKlikUPrazno/UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			if(bValue < 0f)
			{
				bValue = 0f;
			}
			// Once t passes T, both ripples are hidden and the timer is zeroed, and this frame
			// draws nothing.
			if(timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO)
			{
				animacijaUTokuKlikUPrazno = false;
				timeOfAnimationKlikUPrazno = 0f;
				klikUPrazno.SetActive(false);
				klikUPraznoSkriveneLokacije.SetActive(false);
			}
			else
			{
				klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
				klikUPrazno.transform.localScale = new Vector3(bValue, bValue, 1f);
				klikUPrazno.GetComponent<Renderer>().material.color = new Color(alphaValue, alphaValue, alphaValue, alphaValue);
				
				// The twin is updated every frame even when it was never enabled. This only
				// changes its transform and colour, not its visibility.
				klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
				klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(bValue, bValue, 1f);
				klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(alphaValue, alphaValue, alphaValue, alphaValue);
			}
		}
	}

	public void NasilnoOkoncajKlikUPrazno()
	{
		// Stops the ripple at once without zeroing the timer.
		// PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno zeroes it on the next start.
		animacijaUTokuKlikUPrazno = false;
		klikUPrazno.SetActive(false);
		klikUPraznoSkriveneLokacije.SetActive(false);
	}

	public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini()
	{
		int brojac = 0;
		// Items 0 to 29 belong to the main background. An item counts when it is sought (1) and
		// not yet found (0).
		for(int i=0; i<30; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				brojac++;
			}
		}
		return brojac;
	}

	public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini()
	{
		int brojac = 0;
		// Same rule as the main-background count, over items 30 to 39.
		for(int i=30; i<40; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				brojac++;
			}
		}
		return brojac;
	}

	public bool PostojiSkriveniPredmetUSkrivenojPozadini()
	{
		bool a = false;
		// Equivalent to the hidden-background count being above zero. The loop does not stop at
		// the first match.
		for(int i=30; i<40; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				a = true;
			}
		}
		return a;
	}

	public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero()
	{
		// Captures the portal's current position as the point the hidden background grows from.
		timeOfAnimationFadeInSkrivenaPozadina = 0f;
		pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
	}

	public void SkrivenaPozadinaScaleToZero()
	{
		// Moves the hidden camera to its fixed x, then collapses its viewport to zero size. The
		// viewport's corner sits at the normalised point (start x + hidden width) / screen width
		// and (start y + 576) / screen height.
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
		float x1 = (pocetnaPozicijaXSkrivenePozadine+SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float y1 = (pocetnaPozicijaYSkrivenePozadine+576f)/VISINA_EKRANA;	// Ovde stoji 576 i kod kursora umesto visine skrivene pozadine zbog original Scene Size poziva koji je 576.
		kameraZaSkrivenuPozadinu.rect = new Rect(x1, y1, 0f, 0f);
	}

	public void SkrivenaPozadinaAktiviraj(bool cheatOn)
	{
		skrivenaPozadina.SetActive(true);
		okvirSkrivenePozadine.SetActive(true);
		// For items 30 to 39, an item that is sought but not found shows its piece and hides the
		// whole item. A sought item that is already found hides both.
		for(int i=30; i<40; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			else
			{
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive(false);
			}
			// This overrides the previous branch for items that are not sought, so they show their
			// piece as well. Only sought-and-found items end up hidden.
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==0)
			{
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			// Each cheat circle is cleared first, then enabled only when cheatOn is set, the item
			// is sought and unfound, and its index appears among the first six entries of
			// nizIndexaDaLiSeTraziDatiPredmet.
			krugZaVaranje[i].SetActive(false);
			if(cheatOn==true)
			{
				if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
				{
					for(int j=0; j<6; j++)
					{
						if(nizIndexaDaLiSeTraziDatiPredmet[j] == i)
						{
							krugZaVaranje[i].SetActive(true);
						}
					}
				}
			}
		}
	}

	public void SkrivenaPozadinaDeaktiviraj(bool cheatOn)
	{
		// Hides the hidden background, its frame, and every piece, whole item and cheat circle for
		// items 30 to 39, regardless of their state.
		skrivenaPozadina.SetActive(false);
		okvirSkrivenePozadine.SetActive(false);
		for(int i=30; i<40; i++)
		{
			predmeti[i].SetActive(false);
			predmetiCeli[i].SetActive(false);
			krugZaVaranje[i].SetActive(false);
		}
	}
}
