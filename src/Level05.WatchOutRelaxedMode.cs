/*
 * Drives the menus, overlays and secondary background of Level05, and keeps every visible element
 * in step with a copy named "SkrivenaLokacija" that sits at a fixed offset for a second camera.
 * AktivirajWatchOut and AktivirajRelaxedMode fill the same ten shared text slots, so only one of
 * these panels can show its own text at a time. The panel fades are per-frame calls that add
 * Time.deltaTime to a shared timer and report when 0.25 s has passed, so the timer must be reset
 * before each fade. The click-feedback animation also runs frame by frame after a setup call. The
 * other methods count items flagged in slots 0–29 and 30–39, show or hide the secondary
 * background, and write the mode flag into character 37 of a player file.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class Level05 : MonoBehaviour
{
	/// <summary>
	/// Turns on the four object pairs of the notice panel. It then fills all ten text slots in both
	/// copies from stringoviZaWatchOut: slot 0 gets fontSizeNaslov and slots 1–9 get fontSizeText.
	/// The array must have at least ten entries, or the loop throws IndexOutOfRangeException
	/// partway through, after some slots have already changed.
	/// </summary>
	public void AktivirajWatchOut( string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText )
	{
		watchOutPozadina.SetActive( true );
		watchOutPozadinaSkrivenaLokacija.SetActive( true );

		watchOutOK.SetActive( true );
		watchOutOKSkrivenaLokacija.SetActive( true );

		watchOutStrelica.SetActive( true );
		watchOutStrelicaSkrivenaLokacija.SetActive( true );

		slikaZaMenijeULevelu.SetActive( true );
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive( true );

		for( int i = 0; i < 10; i++ )
		{
			textUMeniju[ i ].text = stringoviZaWatchOut[ i ];
			textUMenijuSkrivenaLokacija[ i ].text = stringoviZaWatchOut[ i ];

			if( i == 0 )
			{
				textUMeniju[ i ].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[ i ].fontSize = fontSizeNaslov;
			}
			else
			{
				textUMeniju[ i ].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[ i ].fontSize = fontSizeText;
			}
		}

		// Rows 0–4 share x 687 and get their own y values. Rows 5–9 are placed at the local
		// origin, but they still receive text and font size from the loop above.
		textUMeniju[ 0 ].transform.localPosition = new Vector3( 687.0f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1.0f );
		textUMeniju[ 1 ].transform.localPosition = new Vector3( 687.0f, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1.0f );
		textUMeniju[ 2 ].transform.localPosition = new Vector3( 687.0f, 100.0f, 1.0f );
		textUMeniju[ 3 ].transform.localPosition = new Vector3( 687.0f, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1.0f );
		textUMeniju[ 4 ].transform.localPosition = new Vector3( 687.0f, -20.0f, 1.0f );
		textUMeniju[ 5 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
		textUMeniju[ 6 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
		textUMeniju[ 7 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
		textUMeniju[ 8 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
		textUMeniju[ 9 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );

		// Each copy sits 10000 units further along x (687 becomes 10687) and lower by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, row 2 ends up at y = 100 − that
		// constant.
		textUMenijuSkrivenaLokacija[ 0 ].transform.localPosition = new Vector3( 10687.0f, WATCH_OUT_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );
		textUMenijuSkrivenaLokacija[ 1 ].transform.localPosition = new Vector3( 10687.0f, WATCH_OUT_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );
		textUMenijuSkrivenaLokacija[ 2 ].transform.localPosition = new Vector3( 10687.0f, 100.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );
		textUMenijuSkrivenaLokacija[ 3 ].transform.localPosition = new Vector3( 10687.0f, WATCH_OUT_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );
		textUMenijuSkrivenaLokacija[ 4 ].transform.localPosition = new Vector3( 10687.0f, -20.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );
		textUMenijuSkrivenaLokacija[ 5 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
		textUMenijuSkrivenaLokacija[ 6 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
		textUMenijuSkrivenaLokacija[ 7 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
		textUMenijuSkrivenaLokacija[ 8 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
		textUMenijuSkrivenaLokacija[ 9 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
	}

	/// <summary>
	/// Turns off the same four pairs that AktivirajWatchOut turns on. The ten text objects are not
	/// touched, so they keep their strings, sizes, positions and colors.
	/// </summary>
	public void DeaktivirajWatchOut()
	{
		watchOutPozadina.SetActive( false );
		watchOutPozadinaSkrivenaLokacija.SetActive( false );

		watchOutOK.SetActive( false );
		watchOutOKSkrivenaLokacija.SetActive( false );

		watchOutStrelica.SetActive( false );
		watchOutStrelicaSkrivenaLokacija.SetActive( false );

		slikaZaMenijeULevelu.SetActive( false );
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive( false );
	}

	/// <summary>
	/// Sets every material and all twenty text colors to transparent black (0,0,0,0). This gives a
	/// fade that scales colors by time a starting point of zero. slikaZaMenijeULevelu is not
	/// recolored here.
	/// </summary>
	public void ZatamniWatchOut()
	{
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );

		watchOutOK.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );

		watchOutStrelica.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );

		for( int i = 0; i < 10; i++ )
		{
			textUMeniju[ i ].color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
			textUMenijuSkrivenaLokacija[ i ].color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		}
	}

	/// <summary>
	/// Call this once per frame. The arrow stays at x 697 while y swings between 400 and 440 as 420
	/// + 20·sin(10t), a period of about 0.63 s. At t ≈ 0.157 s, sin(1.57) ≈ 1, so y = 440.
	/// timeOfAnimationStrelica keeps growing, because nothing in this method resets it.
	/// </summary>
	public void AnimirajStrelicuWatchOut()
	{
		timeOfAnimationStrelica += Time.deltaTime;

		trenutnaPozicijaXWatchOutStrelica = 697.0f;
		trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin( 10.0f * timeOfAnimationStrelica );

		watchOutStrelica.transform.localPosition = new Vector3( trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f );

		// The copy follows the arrow, shifted by the camera's x offset and lowered by the same y
		// constant used for the text copies.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3( trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
																				trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
																				1.0f );
	}

	/// <summary>
	/// If xxx is either copy of the OK button, both copies switch to the highlight sprite taken
	/// from mustraRelaxedModeOK[1] and the method returns true. For any other object nothing
	/// changes and it returns false; MouseNotOverRelaxedMode restores sprite 0.
	/// </summary>
	public bool MouseOverRelaxedMode( GameObject xxx )
	{
		bool result = false;

		if( ( relaxedModeOK == xxx ) || ( relaxedModeOKSkrivenaLokacija == xxx ) )
		{
			relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[ 1 ].GetComponent<SpriteRenderer>().sprite;
			relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[ 1 ].GetComponent<SpriteRenderer>().sprite;

			result = true;
		}

		return result;
	}

	public void MouseNotOverRelaxedMode()
	{
			relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[ 0 ].GetComponent<SpriteRenderer>().sprite;
			relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[ 0 ].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 when xxx is either copy of the OK button and 0 for anything else. This lets the
	/// main view and the copied view both register the press.
	/// </summary>
	public int PritisnutoDugmeRelaxedMode( GameObject xxx )
	{
		int result = 0;

		if( ( relaxedModeOK == xxx ) || ( relaxedModeOKSkrivenaLokacija == xxx ) )
		{
			result = 1;
		}

		return result;
	}

	/// <summary>
	/// LevelFadeInRelaxedMode and LevelFadeOutRelaxedMode both add to this one timer. Call this
	/// before starting either fade, or the fade will begin with time already spent.
	/// </summary>
	public void SetTimeOfAnimationRelaxedModeToZero()
	{
		timeOfAnimationRelaxedMode = 0.0f;
	}

	/// <summary>
	/// Call once per frame after resetting the timer. normalizedTime = t / 0.25, capped at 1. At t
	/// = 0.1 it is 0.4, so backgrounds, buttons and images get (0.4, 0.4, 0.4, 0.4), and each text
	/// color channel is its target times 0.4.
	/// </summary>
	public bool LevelFadeInRelaxedMode( Color zavrsniColorNaslov, Color zavrsniKolorText )
	{
		bool animationDone = false;

		timeOfAnimationRelaxedMode += Time.deltaTime;

		float normalizedTime = timeOfAnimationRelaxedMode / 0.25f;

		if( normalizedTime > 1.0f )
		{
			normalizedTime = 1.0f;
		}

		float colorValue = normalizedTime;
		float alphaValue = normalizedTime;

		// Returns true only once the timer is strictly past 0.25 s. On that frame the values are
		// already capped at 1, so the final colors are applied in the same call that reports
		// completion.
		if( timeOfAnimationRelaxedMode > 0.25f )
		{
			animationDone = true;
		}

		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, alphaValue );

		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, alphaValue );

		relaxedModeOK.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, alphaValue );

		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, alphaValue );

		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, alphaValue );

		// The Image components under slikaZaLevelTimedRelaxedMode are fetched again on every call
		// and stored in the shared images field.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();

		foreach( Image im in images )
		{
			im.color = new Color( colorValue, colorValue, colorValue, alphaValue );
		}

		// The title color scales all four channels by the same factor, so at normalizedTime 1 it
		// equals zavrsniColorNaslov exactly.
		colorValue = zavrsniColorNaslov.r * normalizedTime;
		float green = zavrsniColorNaslov.g * normalizedTime;
		float blue = zavrsniColorNaslov.b * normalizedTime;
		float alpha = zavrsniColorNaslov.a * alphaValue;

		textUMeniju[ 0 ].color = new Color( colorValue, green, blue, alpha );
		textUMenijuSkrivenaLokacija[ 0 ].color = new Color( colorValue, green, blue, alpha );

		// Slots 1–9 all use zavrsniKolorText. The values are recomputed on each pass but are the
		// same for every slot.
		for( int i = 1; i < 10; i++ )
		{
			colorValue = zavrsniKolorText.r * normalizedTime;
			green = zavrsniKolorText.g * normalizedTime;
			blue = zavrsniKolorText.b * normalizedTime;
			alpha = zavrsniKolorText.a * alphaValue;

			textUMeniju[ i ].color = new Color( colorValue, green, blue, alpha );
			textUMenijuSkrivenaLokacija[ i ].color = new Color( colorValue, green, blue, alpha );
		}

		return animationDone;
	}

	/// <summary>
	/// Mirrors the fade-in, with normalizedTime = 1 − t / 0.25 capped at 0. At t = 0.1 everything
	/// is scaled by 0.6. If the timer was not reset after a finished fade-in, the first call
	/// already returns true and sets every color to zero.
	/// </summary>
	public bool LevelFadeOutRelaxedMode( Color zavrsniColorNaslov, Color zavrsniKolorText )
	{
		bool animationDone = false;

		timeOfAnimationRelaxedMode += Time.deltaTime;

		float normalizedTime = 1.0f - timeOfAnimationRelaxedMode / 0.25f;

		if( normalizedTime < 0.0f )
		{
			normalizedTime = 0.0f;
		}

		float colorValue = normalizedTime;
		float alphaValue = normalizedTime;

		if( timeOfAnimationRelaxedMode > 0.25f )
		{
			animationDone = true;
		}

		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, alphaValue );

		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, alphaValue );

		relaxedModeOK.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, alphaValue );

		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, alphaValue );

		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( colorValue, colorValue, colorValue, alphaValue );

		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();

		foreach( Image im in images )
		{
			im.color = new Color( colorValue, colorValue, colorValue, alphaValue );
		}

		colorValue = zavrsniColorNaslov.r * normalizedTime;
		float green = zavrsniColorNaslov.g * normalizedTime;
		float blue = zavrsniColorNaslov.b * normalizedTime;
		float alpha = zavrsniColorNaslov.a * alphaValue;

		textUMeniju[ 0 ].color = new Color( colorValue, green, blue, alpha );
		textUMenijuSkrivenaLokacija[ 0 ].color = new Color( colorValue, green, blue, alpha );

		for( int i = 1; i < 10; i++ )
		{
			colorValue = zavrsniKolorText.r * normalizedTime;
			green = zavrsniKolorText.g * normalizedTime;
			blue = zavrsniKolorText.b * normalizedTime;
			alpha = zavrsniKolorText.a * alphaValue;

			textUMeniju[ i ].color = new Color( colorValue, green, blue, alpha );
			textUMenijuSkrivenaLokacija[ i ].color = new Color( colorValue, green, blue, alpha );
		}

		return animationDone;
	}

	/// <summary>
	/// Works like AktivirajWatchOut, but also turns on the toggle copy and
	/// slikaZaLevelTimedRelaxedMode, each of which has a single object. It writes the same ten
	/// shared text slots with new strings, sizes and positions, and needs at least ten strings.
	/// </summary>
	public void AktivirajRelaxedMode( string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText )
	{
		relaxedModePozadina.SetActive( true );
		relaxedModePozadinaSkrivenaLokacija.SetActive( true );

		relaxedModeOK.SetActive( true );
		relaxedModeOKSkrivenaLokacija.SetActive( true );

		relaxedModeToggleSkrivenaLokacija.SetActive( true );

		slikaZaLevelTimedRelaxedMode.SetActive( true );

		slikaZaMenijeULevelu.SetActive( true );
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive( true );

		for( int i = 0; i < 10; i++ )
		{
			textUMeniju[ i ].text = stringoviRelaxedMode[ i ];
			textUMenijuSkrivenaLokacija[ i ].text = stringoviRelaxedMode[ i ];

			if( i == 0 )
			{
				textUMeniju[ i ].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[ i ].fontSize = fontSizeNaslov;
			}
			else
			{
				textUMeniju[ i ].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[ i ].fontSize = fontSizeText;
			}
		}

		// Rows 0–4 sit at x 517. Row 5 uses RELAXED_MODE_PETI_RED_KOORDINATA_X at y −80, and rows
		// 6–9 are placed at the origin.
		textUMeniju[ 0 ].transform.localPosition = new Vector3( 517.0f, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1.0f );
		textUMeniju[ 1 ].transform.localPosition = new Vector3( 517.0f, 200.0f, 1.0f );
		textUMeniju[ 2 ].transform.localPosition = new Vector3( 517.0f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1.0f );
		textUMeniju[ 3 ].transform.localPosition = new Vector3( 517.0f, 60.0f, 1.0f );
		textUMeniju[ 4 ].transform.localPosition = new Vector3( 517.0f, 0.0f, 1.0f );
		textUMeniju[ 5 ].transform.localPosition = new Vector3( RELAXED_MODE_PETI_RED_KOORDINATA_X, -80.0f, 1.0f );
		textUMeniju[ 6 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
		textUMeniju[ 7 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
		textUMeniju[ 8 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
		textUMeniju[ 9 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );

		textUMenijuSkrivenaLokacija[ 0 ].transform.localPosition = new Vector3( 10517.0f, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );
		textUMenijuSkrivenaLokacija[ 1 ].transform.localPosition = new Vector3( 10517.0f, 200.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );
		textUMenijuSkrivenaLokacija[ 2 ].transform.localPosition = new Vector3( 10517.0f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );
		textUMenijuSkrivenaLokacija[ 3 ].transform.localPosition = new Vector3( 10517.0f, 60.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );
		textUMenijuSkrivenaLokacija[ 4 ].transform.localPosition = new Vector3( 10517.0f, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );
		// Unlike rows 0–4, whose copy x is 517 + 10000, row 5's copy uses the literal 10567. It
		// does not follow RELAXED_MODE_PETI_RED_KOORDINATA_X when that constant changes.
		textUMenijuSkrivenaLokacija[ 5 ].transform.localPosition = new Vector3( 10567.0f,
																 -80.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
																 1.0f );
		textUMenijuSkrivenaLokacija[ 6 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
		textUMenijuSkrivenaLokacija[ 7 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
		textUMenijuSkrivenaLokacija[ 8 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
		textUMenijuSkrivenaLokacija[ 9 ].transform.localPosition = new Vector3( 0.0f, 0.0f, 1.0f );
	}

	/// <summary>
	/// Turns off everything AktivirajRelaxedMode turned on. The text slots keep their content.
	/// </summary>
	public void DeaktivirajRelaxedMode()
	{
		relaxedModePozadina.SetActive( false );
		relaxedModePozadinaSkrivenaLokacija.SetActive( false );

		relaxedModeOK.SetActive( false );
		relaxedModeOKSkrivenaLokacija.SetActive( false );

		relaxedModeToggleSkrivenaLokacija.SetActive( false );

		slikaZaLevelTimedRelaxedMode.SetActive( false );

		slikaZaMenijeULevelu.SetActive( false );
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive( false );
	}

	/// <summary>
	/// Sets every element to transparent black, the same state both fades produce at normalizedTime
	/// 0.
	/// </summary>
	public void ZatamniRelaxedMode()
	{
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );

		relaxedModeOK.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );

		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );

		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();

		foreach( Image im in images )
		{
			im.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		}

		for( int i = 0; i < 10; i++ )
		{
			textUMeniju[ i ].color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
			textUMenijuSkrivenaLokacija[ i ].color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		}
	}

	/// <summary>
	/// Does nothing until levelTimedRelaxedModeScript.submitted is true. After that it copies the
	/// toggle state into currentPlayerTimedRelaxedMode as 1 (on) or 0 (off) and shows the matching
	/// sprite, index 1 or 0, on the toggle copy.
	/// </summary>
	public void CurrentPlayerTimedRelaxedModeUpdate()
	{
		if( levelTimedRelaxedModeScript.submitted )
		{
			if( levelTimedRelaxedModeToggle.isOn )
			{
				currentPlayerTimedRelaxedMode = 1;

				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[ 1 ].GetComponent<SpriteRenderer>().sprite;
			}
			else
			{
				currentPlayerTimedRelaxedMode = 0;

				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[ 0 ].GetComponent<SpriteRenderer>().sprite;
			}
		}
	}

	/// <summary>
	/// Also sets activePlayerIndex as a side effect. The file name uses index + 1, so index 0 reads
	/// and writes "Player1.text" under Application.persistentDataPath. A missing file makes
	/// File.ReadAllText throw before anything is written.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode( int index )
	{
		activePlayerIndex = index;

		docpath = Application.persistentDataPath;
		string trenutniSadrzaj = File.ReadAllText( docpath + "/Player" + Convert.ToString( activePlayerIndex + 1 ) + ".text" );

		string noviSadrzaj = string.Empty;
		// Copies characters 0–36 one at a time. A file shorter than 37 characters throws
		// IndexOutOfRangeException here. A file of exactly 37 characters comes out one character
		// longer.
		for( int i = 0; i < 37; i++ )
		{
			noviSadrzaj += trenutniSadrzaj[ i ];
		}

		// Character 37 is replaced by '0' only when the mode is 0. Any other value writes '1'.
		if( currentPlayerTimedRelaxedMode == 0 )
		{
			noviSadrzaj += '0';
		}
		else
		{
			noviSadrzaj += '1';
		}

		// Skips the old character 37 and appends the rest, so a file of 38 or more characters
		// keeps its length.
		for( int i = 38; i < trenutniSadrzaj.Length; i++ )
		{
			noviSadrzaj += trenutniSadrzaj[ i ];
		}

		File.WriteAllText( docpath + "/Player" + Convert.ToString( activePlayerIndex + 1 ) + ".text", noviSadrzaj );
	}

	/// <summary>
	/// Prepares the click feedback: resets the timer, raises the running flag and places
	/// klikUPrazno at the mouse position converted by Camera.main. The object starts fully
	/// transparent, and AnimirajKlikUPrazno then draws it frame by frame.
	/// </summary>
	public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno()
	{
		timeOfAnimationKlikUPrazno = 0.0f;
		animacijaUTokuKlikUPrazno = true;

		klikUPrazno.SetActive( true );

		Vector3 worldPosition = Camera.main.ScreenToWorldPoint( Input.mousePosition );

		klikUPraznoKoordinataX = worldPosition.x;
		klikUPraznoKoordinataY = worldPosition.y;

		klikUPrazno.transform.localPosition = new Vector3( klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f );

		klikUPrazno.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );

		// The copy is turned on and positioned only while skrivenaPozadinaAktivna is set. Its
		// position is converted through kameraZaSkrivenuPozadinu, so it lands under the cursor in
		// that camera's view.
		if( skrivenaPozadinaAktivna )
		{
			klikUPraznoSkriveneLokacije.SetActive( true );

			Vector3 worldPositionSkrivenaLokacija = kameraZaSkrivenuPozadinu.ScreenToWorldPoint( Input.mousePosition );

			klikUPraznoSkriveneLokacijeKoordinataX = worldPositionSkrivenaLokacija.x;
			klikUPraznoSkriveneLokacijeKoordinataY = worldPositionSkrivenaLokacija.y;

			klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3( klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f );

			klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		}
	}

	/// <summary>
	/// Runs only while the flag is set. Size and brightness both follow sin(π·t /
	/// UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO): they rise from 0 to 1 at half the duration and fall
	/// back to 0 at the end. If the duration were 0.5 s, then at t = 0.125 the value would be
	/// sin(π/4) ≈ 0.71.
	/// </summary>
	public void AnimirajKlikUPrazno()
	{
		if( animacijaUTokuKlikUPrazno == true )
		{
			timeOfAnimationKlikUPrazno += Time.deltaTime;

			float normalizedTimeColorAlpha = Mathf.Sin( 3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO );

			// Negative values only occur past the full duration and are capped at zero. That frame
			// is handled by the end branch anyway.
			if( normalizedTimeColorAlpha < 0.0f )
			{
				normalizedTimeColorAlpha = 0.0f;
			}

			float colorAlphaValue = normalizedTimeColorAlpha;

			float normalizedTimeSize = Mathf.Sin( 3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO );

			if( normalizedTimeSize < 0.0f )
			{
				normalizedTimeSize = 0.0f;
			}

			float sizeValue = normalizedTimeSize;

			// Once the duration is passed, the flag and timer reset and both objects are hidden,
			// so later calls do nothing until the next setup call.
			if( timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO )
			{
				animacijaUTokuKlikUPrazno = false;
				timeOfAnimationKlikUPrazno = 0.0f;

				klikUPrazno.SetActive( false );
				klikUPraznoSkriveneLokacije.SetActive( false );
			}
			else
			{
				klikUPrazno.transform.localPosition = new Vector3( klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f );

				klikUPrazno.transform.localScale = new Vector3( sizeValue, sizeValue, 1.0f );

				klikUPrazno.GetComponent<Renderer>().material.color = new Color( colorAlphaValue, colorAlphaValue, colorAlphaValue, colorAlphaValue );

				// The copy is updated every frame with its last stored coordinates, even when it
				// was not turned on in this run.
				klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3( klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f );

				klikUPraznoSkriveneLokacije.transform.localScale = new Vector3( sizeValue, sizeValue, 1.0f );

				klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color( colorAlphaValue, colorAlphaValue, colorAlphaValue, colorAlphaValue );
			}
		}
	}

	/// <summary>
	/// Stops the animation at once and hides both objects. The timer is left as is; the next setup
	/// call resets it.
	/// </summary>
	public void NasilnoOkoncajKlikUPrazno()
	{
		animacijaUTokuKlikUPrazno = false;

		klikUPrazno.SetActive( false );
		klikUPraznoSkriveneLokacije.SetActive( false );
	}

	/// <summary>
	/// Counts slots 0–29 whose sought flag is 1 and found flag is 0. For example, sought flags
	/// 1,1,0 with found flags 0,1,0 give 1.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini()
	{
		int suma = 0;

		for( int i = 0; i < 30; i++ )
		{
			if( ( currentPlayerDaLiSeTraziDatiPredmet[ i ] == 1 ) && ( currentPlayerDaLiJeNadjenDatiPredmet[ i ] == 0 ) )
			{
				suma++;
			}
		}

		return suma;
	}

	/// <summary>
	/// Same count over slots 30–39, the items placed on the secondary background.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini()
	{
		int suma = 0;

		for( int i = 30; i < 40; i++ )
		{
			if( ( currentPlayerDaLiSeTraziDatiPredmet[ i ] == 1 ) && ( currentPlayerDaLiJeNadjenDatiPredmet[ i ] == 0 ) )
			{
				suma++;
			}
		}

		return suma;
	}

	/// <summary>
	/// Checks the same condition over slots 30–39 as a yes/no answer. The loop does not stop at the
	/// first match.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini()
	{
		bool skriveniPredmetPostoji = false;

		for( int i = 30; i < 40; i++ )
		{
			if( ( currentPlayerDaLiSeTraziDatiPredmet[ i ] == 1 ) && ( currentPlayerDaLiJeNadjenDatiPredmet[ i ] == 0 ) )
			{
				skriveniPredmetPostoji = true;
			}
		}

		return skriveniPredmetPostoji;
	}

	/// <summary>
	/// Resets the fade-in timer and stores the current position of
	/// aktuelnaPozicijaX/YPortaDoSkrivenePozadine as the start point that
	/// SkrivenaPozadinaScaleToZero uses.
	/// </summary>
	public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero()
	{
		timeOfAnimationFadeInSkrivenaPozadina = 0.0f;

		pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
		pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
	}

	/// <summary>
	/// Moves the second camera to its fixed x and z −10, then gives it a viewport of zero width and
	/// height, so it draws nothing. The corner is (start x + SIRINA_SKRIVENE_POZADINE) /
	/// SIRINA_EKRANA and (start y + 576) / VISINA_EKRANA, in viewport units where 1 is the full
	/// screen.
	/// </summary>
	public void SkrivenaPozadinaScaleToZero()
	{
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3( POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f );

		float normalizedPocetnaPozicijaXSkrivenePozadine = ( pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE ) / SIRINA_EKRANA;
		float normalizedPocetnaPozicijaYSkrivenePozadine = ( pocetnaPozicijaYSkrivenePozadine + 576.0f ) / VISINA_EKRANA;

		kameraZaSkrivenuPozadinu.rect = new Rect( normalizedPocetnaPozicijaXSkrivenePozadine, normalizedPocetnaPozicijaYSkrivenePozadine, 0.0f, 0.0f );
	}

	/// <summary>
	/// Turns on the background and its frame, then sets up slots 30–39. The whole objects in
	/// predmetiCeli are always hidden. The result is that an item is hidden only when it is sought
	/// and already found.
	/// </summary>
	public void SkrivenaPozadinaAktiviraj( bool cheatOn )
	{
		skrivenaPozadina.SetActive( true );
		okvirSkrivenePozadine.SetActive( true );

		for( int i = 30; i < 40; i++ )
		{
			if( ( currentPlayerDaLiSeTraziDatiPredmet[ i ] == 1 ) && ( currentPlayerDaLiJeNadjenDatiPredmet[ i ] == 0 ) )
			{
				predmeti[ i ].SetActive( true );
				predmetiCeli[ i ].SetActive( false );
			}
			else
			{
				predmeti[ i ].SetActive( false );
				predmetiCeli[ i ].SetActive( false );
			}

			// Slots with a sought flag of 0 are shown again, overriding the hide from the else
			// branch above.
			if( currentPlayerDaLiSeTraziDatiPredmet[ i ] == 0 )
			{
				predmeti[ i ].SetActive( true );
				predmetiCeli[ i ].SetActive( false );
			}

			krugZaVaranje[ i ].SetActive( false );

			// With cheatOn, the marker in krugZaVaranje is shown for a sought, unfound slot only
			// if its index appears among the first six entries of nizIndexaDaLiSeTraziDatiPredmet.
			if( cheatOn )
			{
				if( ( currentPlayerDaLiSeTraziDatiPredmet[ i ] == 1 ) && ( currentPlayerDaLiJeNadjenDatiPredmet[ i ] == 0 ) )
				{
					for( int j = 0; j < 6; j++ )
					{
						if( nizIndexaDaLiSeTraziDatiPredmet[ j ] == i )
						{
							krugZaVaranje[ i ].SetActive( true ); //moze samo jedan da se trazi u jednom trenutku
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Turns off the background, its frame and, for every slot 30–39, the item, the whole object
	/// and the marker, whatever their flags.
	/// </summary>
	public void SkrivenaPozadinaDeaktiviraj( bool cheatOn )
	{
		skrivenaPozadina.SetActive( false );
		okvirSkrivenePozadine.SetActive( false );

		for( int i = 30; i < 40; i++ )
		{
			predmeti[ i ].SetActive( false );
			predmetiCeli[ i ].SetActive( false );

			krugZaVaranje[ i ].SetActive( false );
		}
	}
}
