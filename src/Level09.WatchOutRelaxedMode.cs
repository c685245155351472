/*
 * Drives Level09's two in-level pop-up panels (a warning panel with a bobbing arrow, and a mode
 * panel with an OK button and a toggle), the click feedback effect, the hidden-item counts and the
 * hidden background view. Most elements exist twice: once in the main view and once as a copy
 * shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and by minus
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y, so each method updates both copies together. A panel
 * is shown with an Aktiviraj method. It is faded by resetting the shared timer and then calling a
 * fade method once per frame until it returns true, and it is hidden with a Deaktiviraj method.
 * Both panels reuse the same ten text slots, textUMeniju and its mirror, so activating one panel
 * overwrites the other's text. The chosen mode is saved by rewriting a single character of a
 * per-player text file.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;


public partial class Level09 : MonoBehaviour 
{

	/// <summary>
	/// Needs at least ten strings, or indexing throws. Slot 0 takes the title font size and slots 1
	/// to 9 take the body size. The panel images are switched on, but their colours are not set
	/// here, so a fade or a darkening call decides their visibility.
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

		// Only slots 0 to 4 hold warning rows, all at x 687. Their y values come from constants
		// for rows 0, 1 and 3 and from the literals 100 and -20 for rows 2 and 4.
		textUMeniju[0].transform.localPosition = new Vector3(687.0f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1.0f);
		textUMeniju[1].transform.localPosition = new Vector3(687.0f, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3(687.0f, 100.0f, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3(687.0f, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3(687.0f, -20.0f, 1.0f);
		// Slots 5 to 9 are parked at the local origin. Whatever strings they received above still
		// sit there, so callers presumably pass empty strings for them.
		textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);

		// Each mirrored row is the main row offset into the hidden view. For example, the title
		// sits at x 687 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and y
		// WATCH_OUT_NASLOV_KOORDINATA_Y − KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(687.0f+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, WATCH_OUT_NASLOV_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(687.0f+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, WATCH_OUT_PRVI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(687.0f+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 100.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(687.0f+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, WATCH_OUT_TRECI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(687.0f+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -20.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
	}


	/// <summary>
	/// Turns off the eight panel objects. The text slots keep their strings, positions and colours;
	/// they are not deactivated here.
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
	/// Sets the panel renderers and all twenty text slots to fully transparent black while leaving
	/// them active. The slikaZaMenijeULevelu images are not touched.
	/// </summary>
	public void ZatamniWatchOut()
	{
		watchOutPozadina.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		watchOutOK.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		watchOutStrelica.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		for (int i = 0; i < 10; i++) 
		{
			textUMeniju [i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija [i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}


	/// <summary>
	/// Call once per frame. The y position is 420 + 20·sin(10·t), so the arrow bobs between 400 and
	/// 440 with a period of about 0.63 s. The timer is never reset here, so the phase simply
	/// continues from wherever it was.
	/// </summary>
	public void AnimirajStrelicuWatchOut()
	{
		timeOfAnimationStrelica += Time.deltaTime;

		trenutnaPozicijaXWatchOutStrelica = 697.0f;
		trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f*Mathf.Sin(10.0f*timeOfAnimationStrelica);

		watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
	}


	/// <summary>
	/// Hovering either copy of the OK button swaps both copies to the highlight sprite
	/// mustraRelaxedModeOK[1] and returns true. On a miss nothing is restored, so the caller must
	/// call MouseNotOverRelaxedMode itself.
	/// </summary>
	public bool MouseOverRelaxedMode(GameObject xxx)
	{
		bool retVal = false;

		if(relaxedModeOK==xxx || relaxedModeOKSkrivenaLokacija==xxx)
		{
			relaxedModeOK.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK [1].GetComponent<SpriteRenderer> ().sprite;
			relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK [1].GetComponent<SpriteRenderer> ().sprite;

			retVal = true;
		}

		return retVal;
	}


	/// <summary>
	/// Puts both OK copies back to the normal sprite mustraRelaxedModeOK[0].
	/// </summary>
	public void MouseNotOverRelaxedMode()
	{
		relaxedModeOK.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK [0].GetComponent<SpriteRenderer> ().sprite;
		relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK [0].GetComponent<SpriteRenderer> ().sprite;
	}
		

	/// <summary>
	/// Returns 1 when either OK copy is the pressed object and 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeRelaxedMode(GameObject xxx)
	{
		int retVal = 0;

		if(relaxedModeOK==xxx || relaxedModeOKSkrivenaLokacija==xxx)
		{
			retVal = 1;
		}

		return retVal;
	}


	/// <summary>
	/// Both fade methods accumulate into this one timer. Call this before each fade-in and each
	/// fade-out, or the next fade starts part-way through or already finished.
	/// </summary>
	public void SetTimeOfAnimationRelaxedModeToZero()
	{
		timeOfAnimationRelaxedMode = 0.0f;
	}
	
	/// <summary>
	/// Call once per frame. This fades the mode panel from black and transparent up to full colour
	/// over 0.25 s, and returns true only on frames after the timer has passed 0.25.
	/// </summary>
	public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool retVal;
	
		retVal = false;
	
		timeOfAnimationRelaxedMode += Time.deltaTime;
	
		// For example, an accumulated 0.1 s gives 0.4: the background becomes (0.4, 0.4, 0.4,
		// 0.4), and a white title becomes (0.4, 0.4, 0.4, 0.4 × its alpha). Values past 0.25 s are
		// clamped to 1.
		float betweenZeroAndOne = timeOfAnimationRelaxedMode / 0.25f;
		if(betweenZeroAndOne>1.0f)
		{
			betweenZeroAndOne = 1.0f;
		}
	
		float alphaValue = betweenZeroAndOne;
	
		// A frame that lands exactly on 0.25 already draws full colour but still returns false;
		// true comes on the next frame.
		if(timeOfAnimationRelaxedMode>0.25f)
		{
			retVal = true;
		}
	
		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (betweenZeroAndOne, betweenZeroAndOne, betweenZeroAndOne, alphaValue);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (betweenZeroAndOne, betweenZeroAndOne, betweenZeroAndOne, alphaValue);

		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (betweenZeroAndOne, betweenZeroAndOne, betweenZeroAndOne, alphaValue);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (betweenZeroAndOne, betweenZeroAndOne, betweenZeroAndOne, alphaValue);
		// Only the mirrored toggle has a renderer here. The main-view controls are faded through
		// the Image children below.
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (betweenZeroAndOne, betweenZeroAndOne, betweenZeroAndOne, alphaValue);

		// The list of images is fetched fresh on every frame. The default overload of
		// GetComponentsInChildren returns only active Image components.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach(Image child in images)
		{
			child.color = new Color (betweenZeroAndOne, betweenZeroAndOne, betweenZeroAndOne, alphaValue);
		}
	
		// The title in slot 0 is scaled toward zavrsniColorNaslov, and slots 1 to 9 toward
		// zavrsniKolorText. The same factor scales the colour and the alpha.
		float r = zavrsniColorNaslov.r * betweenZeroAndOne;
		float g = zavrsniColorNaslov.g * betweenZeroAndOne;
		float b = zavrsniColorNaslov.b * betweenZeroAndOne;
		float a = zavrsniColorNaslov.a * alphaValue;
		textUMeniju[0].color = new Color (r, g, b, a);
		textUMenijuSkrivenaLokacija[0].color = new Color (r, g, b, a);
		
		for(int i=1; i<10; i++)
		{
			r = zavrsniKolorText.r * betweenZeroAndOne;
			g = zavrsniKolorText.g * betweenZeroAndOne;
			b = zavrsniKolorText.b * betweenZeroAndOne;
			a = zavrsniKolorText.a * alphaValue;
			textUMeniju [i].color = new Color (r, g, b, a);
			textUMenijuSkrivenaLokacija [i].color = new Color (r, g, b, a);
		}
	
		return retVal;
	}
	
	
	/// <summary>
	/// This is the reverse of LevelFadeInRelaxedMode over the same 0.25 s. The timer must be reset
	/// first, otherwise the factor begins at or near zero.
	/// </summary>
	public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool retVal;
	
		retVal = false;
	
		timeOfAnimationRelaxedMode += Time.deltaTime;
	
		// For example, an accumulated 0.1 s gives 1 − 0.4 = 0.6. Values past 0.25 s would go
		// negative and are clamped to 0, so the panel ends fully transparent.
		float betweenOneAndZero = 1.0f - (timeOfAnimationRelaxedMode / 0.25f);
		if(betweenOneAndZero<0.0f)
		{
			betweenOneAndZero = 0.0f;
		}
	
		float alphaValue = betweenOneAndZero;
	
		if(timeOfAnimationRelaxedMode>0.25f)
		{
			retVal = true;
		}
	
		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (betweenOneAndZero, betweenOneAndZero, betweenOneAndZero, alphaValue);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (betweenOneAndZero, betweenOneAndZero, betweenOneAndZero, alphaValue);

		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (betweenOneAndZero, betweenOneAndZero, betweenOneAndZero, alphaValue);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (betweenOneAndZero, betweenOneAndZero, betweenOneAndZero, alphaValue);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (betweenOneAndZero, betweenOneAndZero, betweenOneAndZero, alphaValue);

		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach(Image child in images)
		{
			child.color = new Color (betweenOneAndZero, betweenOneAndZero, betweenOneAndZero, alphaValue);
		}
	
		float r = zavrsniColorNaslov.r * betweenOneAndZero;
		float g = zavrsniColorNaslov.g * betweenOneAndZero;
		float b = zavrsniColorNaslov.b * betweenOneAndZero;
		float a = zavrsniColorNaslov.a * alphaValue;
		textUMeniju[0].color = new Color (r, g, b, a);
		textUMenijuSkrivenaLokacija[0].color = new Color (r, g, b, a);
		
		for(int i=1; i<10; i++)
		{
			r = zavrsniKolorText.r * betweenOneAndZero;
			g = zavrsniKolorText.g * betweenOneAndZero;
			b = zavrsniKolorText.b * betweenOneAndZero;
			a = zavrsniKolorText.a * alphaValue;
			textUMeniju [i].color = new Color (r, g, b, a);
			textUMenijuSkrivenaLokacija [i].color = new Color (r, g, b, a);
		}
	
		return retVal;
	}
	
	
	/// <summary>
	/// Needs at least ten strings. Slots 0 to 4 sit at x 517, and slot 5 uses its own x constant at
	/// y -80. Only the mirrored copy of the toggle is switched on here, and
	/// slikaZaLevelTimedRelaxedMode has no mirror.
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
	
		// Rows 1, 3 and 4 use the literal y values 200, 60 and 0, while rows 0 and 2 use
		// constants. The mirror block below applies the same hidden-view offset to each of these
		// rows.
		textUMeniju[0].transform.localPosition = new Vector3(517.0f, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1.0f);
		textUMeniju[1].transform.localPosition = new Vector3(517.0f, 200.0f, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3(517.0f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3(517.0f, 60.0f, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3(517.0f, 0.0f, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, -80.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
			
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(517.0f+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, RELAXED_MODE_NASLOV_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(517.0f+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(517.0f+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(517.0f+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(517.0f+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
	}


	/// <summary>
	/// Undoes the activation in AktivirajRelaxedMode, object for object. The text slots are left
	/// unchanged.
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
	/// Sets every mode-panel renderer, its Image children and all text slots to transparent black,
	/// which matches the starting state of a fade-in.
	/// </summary>
	public void ZatamniRelaxedMode()
	{
		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);

		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach(Image child in images)
		{
			child.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (int i = 0; i < 10; i++) 
		{
			textUMeniju [i].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija [i].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
	}


	/// <summary>
	/// Acts only after levelTimedRelaxedModeScript reports submitted. It then copies the toggle's
	/// isOn into currentPlayerTimedRelaxedMode (1 for on, 0 for off) and shows the matching sprite
	/// on the mirrored toggle. Before submission the stored value is left as it was.
	/// </summary>
	public void CurrentPlayerTimedRelaxedModeUpdate()
	{
		if(levelTimedRelaxedModeScript.submitted==true)
		{
			if(levelTimedRelaxedModeToggle.isOn==true)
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
	/// Also sets activePlayerIndex and docpath as side effects. A missing file makes
	/// File.ReadAllText throw.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
	{
		activePlayerIndex = index;
		docpath = Application.persistentDataPath;
		// The file name is one-based: index 0 reads "Player1.text" in
		// Application.persistentDataPath.
		string temporaryString = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text");

		string finalString = string.Empty;

		// Copies characters 0 to 36 unchanged. A file shorter than 37 characters makes this loop
		// throw.
		for(int i=0; i<37; i++)
		{
			finalString = finalString+temporaryString[i];
		}

		// Character 37 of the file holds this mode flag. It is replaced rather than inserted,
		// because the copy resumes at 38.
		if(currentPlayerTimedRelaxedMode==0)
		{
			finalString = finalString+'0';
		}
		else
		{
			finalString = finalString+'1';
		}

		// With a file of exactly 37 characters this loop does nothing, and the result grows to 38
		// characters.
		for(int i=38; i<temporaryString.Length; i++)
		{
			finalString = finalString+temporaryString[i];
		}

		File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex+1) + ".text", finalString);
	}


	/// <summary>
	/// Starts the click feedback at the mouse position, converted through the main camera, and
	/// stores those coordinates for AnimirajKlikUPrazno. The effect starts transparent, so nothing
	/// shows until the first animated frame.
	/// </summary>
	public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno()
	{
		timeOfAnimationKlikUPrazno = 0.0f;

		animacijaUTokuKlikUPrazno = true;

		klikUPrazno.SetActive(true);

		Vector3 xxx = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		klikUPraznoKoordinataX = xxx.x;
		klikUPraznoKoordinataY = xxx.y;
		klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f);

		klikUPrazno.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		// The mirror effect is placed only while the hidden view is showing, using that view's own
		// camera for the conversion.
		if(skrivenaPozadinaAktivna==true)
		{
			klikUPraznoSkriveneLokacije.SetActive(true);

			Vector3 yyy = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
			klikUPraznoSkriveneLokacijeKoordinataX = yyy.x;
			klikUPraznoSkriveneLokacijeKoordinataY = yyy.y;
			klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f);

			klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}


	/// <summary>
	/// Call once per frame. Opacity and scale both follow
	/// sin(π·t/UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO): 0 at the start, about 0.71 at a quarter of
	/// the time, 1 at the midpoint, then shrinking back.
	/// </summary>
	public void AnimirajKlikUPrazno()
	{
		if(animacijaUTokuKlikUPrazno==true)
		{
			timeOfAnimationKlikUPrazno += Time.deltaTime;

			float alphaValue = Mathf.Sin(3.14159f*timeOfAnimationKlikUPrazno/UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			// The sine turns negative only after the full duration, and that frame takes the
			// ending branch anyway.
			if(alphaValue<0.0f)
			{
				alphaValue = 0.0f;
			}

			float pojacanje = Mathf.Sin(3.14159f*timeOfAnimationKlikUPrazno/UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			if(pojacanje<0.0f)
			{
				pojacanje = 0.0f;
			}

			// Once the time passes the duration, the flag and the timer are cleared and both
			// copies are hidden. The mirror copy is positioned in the else branch every frame,
			// even when it was never activated.
			if(timeOfAnimationKlikUPrazno>UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO)
			{
				animacijaUTokuKlikUPrazno = false;
				timeOfAnimationKlikUPrazno = 0.0f;

				klikUPrazno.SetActive(false);
				klikUPraznoSkriveneLokacije.SetActive(false);
			}
			else
			{
				klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f);

				klikUPrazno.transform.localScale = new Vector3(pojacanje, pojacanje, 1.0f);

				klikUPrazno.GetComponent<Renderer>().material.color = new Color(alphaValue, alphaValue, alphaValue, alphaValue);

				klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f);

				klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(pojacanje, pojacanje, 1.0f);

				klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(alphaValue, alphaValue, alphaValue, alphaValue);
			}
		}
	}

	/// <summary>
	/// Hides the effect immediately. The timer is left as it is, but
	/// PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno resets it before the next run.
	/// </summary>
	public void NasilnoOkoncajKlikUPrazno()
	{
		animacijaUTokuKlikUPrazno = false;

		klikUPrazno.SetActive(false);
		klikUPraznoSkriveneLokacije.SetActive(false);
	}


	/// <summary>
	/// Slots 0 to 29 belong to the main background. An item counts when it is sought (1) and not
	/// yet found (0).
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini()
	{
		int brojac = 0;

		for(int i=0; i<30; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				brojac = brojac + 1;
			}
		}

		return brojac;
	}


	/// <summary>
	/// Slots 30 to 39 belong to the hidden background, using the same sought-and-not-found test.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini()
	{
		int brojac = 0;

		for(int i=30; i<40; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				brojac = brojac + 1;
			}
		}

		return brojac;
	}


	/// <summary>
	/// Uses the same test as the count above, answered as a yes or no. The loop does not stop
	/// early.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini()
	{
		bool retVal = false;

		for(int i=30; i<40; i++)
		{
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				retVal = true;
			}
		}

		return retVal;
	}


	/// <summary>
	/// Resets the hidden view's opening timer and records the portal's current position as the
	/// point the view grows from.
	/// </summary>
	public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero()
	{
		timeOfAnimationFadeInSkrivenaPozadina = 0.0f;

		pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
	}


	/// <summary>
	/// Parks the hidden camera and collapses its viewport to zero size at a normalized point: x is
	/// (start x + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA and y is (start y + 576) /
	/// VISINA_EKRANA. Call it after SkrivenaPozadinaSetTimeOfAnimationFadeInToZero so the start
	/// position is current.
	/// </summary>
	public void SkrivenaPozadinaScaleToZero()
	{
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);

		float temp1 = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float temp2 = (pocetnaPozicijaYSkrivenePozadine + 576.0f)/VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(temp1, temp2, 0.0f, 0.0f);
	}
	
	
	/// <summary>
	/// For slots 30 to 39, an item ends up shown unless it was sought and already found. The
	/// whole-item object predmetiCeli is always hidden.
	/// </summary>
	public void SkrivenaPozadinaAktiviraj(bool cheatOn)
	{
		skrivenaPozadina.SetActive(true);
		okvirSkrivenePozadine.SetActive(true);
	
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
			
			// An unsought item would be hidden by the else branch above, and this check turns it
			// back on.
			if(currentPlayerDaLiSeTraziDatiPredmet[i]==0)
			{
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			
			krugZaVaranje[i].SetActive(false);
			
			// A cheat circle appears only when cheats are on, the item is still missing, and its
			// index is among the first six entries of nizIndexaDaLiSeTraziDatiPredmet. For
			// example, item 33, sought and unfound and listed at position 2, gets its circle.
			if(cheatOn==true && currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				for(int j=0; j<6; j++)
				{
					if(nizIndexaDaLiSeTraziDatiPredmet[j]==i)
					{
						krugZaVaranje[i].SetActive(true);
					}
				}
			}
		}
	}


	/// <summary>
	/// Hides the hidden view, its frame, and every item, whole item and cheat circle for slots 30
	/// to 39, whatever their found state.
	/// </summary>
	public void SkrivenaPozadinaDeaktiviraj(bool cheatOn)
	{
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
