/*
 * Shows, fades and hides the two end-of-level panels of Level19: a times-up panel and a
 * level-finished panel. Each panel has an Aktiviraj method that enables its objects, fills the ten
 * textUMeniju slots and their textUMenijuSkrivenaLokacija mirrors from a string array and places
 * them. Fade methods are meant to be called once per frame; each adds Time.deltaTime to a timer
 * field and scales colours over 0.25 seconds, returning true once that time has passed. Zatamni
 * methods set everything to transparent black, and Deaktiviraj methods disable the objects. The
 * three level-finished fades share timeOfAnimationLevelFinished, so
 * SetTimeOfAnimationLevelFinishedToZero must be called before each one, and
 * PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished seeds the state for the star and
 * points animation.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour {

	/// <summary>
	/// Per-frame fade-out of the times-up panel: alpha = 1 - t/0.25, clamped at 0, where t is
	/// timeOfAnimationTimesUp. For example, t = 0.1 gives 0.6 and t = 0.3 gives -0.2, which is
	/// clamped to 0. It returns true only once t is strictly above 0.25, so at exactly 0.25 the
	/// panel is already invisible but one more call is needed. The method never resets
	/// timeOfAnimationTimesUp itself.
	/// </summary>
	public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool uPotpunostiOtamnjen = false;
		float alphaPozadine,alphaSlovaNaslov, alphaSlovaText;
		float crvenaKomponentaNaslov, zelenaKomponentaNaslov, plavaKomponentaNaslov, alphaKomponentaNaslov;
		float crvenaKomponentaText, zelenaKomponentaText, plavaKomponentaText, alphaKomponentaText;

		timeOfAnimationTimesUp += Time.deltaTime;
		alphaPozadine = 1.0f - timeOfAnimationTimesUp / 0.25f;
		if(alphaPozadine < 0) alphaPozadine=0;
		alphaSlovaNaslov=alphaPozadine;
		alphaSlovaText=alphaPozadine;
		if(timeOfAnimationTimesUp > 0.25f) uPotpunostiOtamnjen = true;

		// Renderer tints use alpha for r, g, b and a alike, so these objects go from white to
		// transparent black rather than only losing opacity; alphaSlovaNaslov always equals
		// alphaPozadine here.
		timesUpPozadina.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlovaNaslov);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlovaNaslov);
		timesUpTryAgain.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlovaNaslov);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlovaNaslov);
		// The title colour is premultiplied by the fade value: a title colour of (1, 0.5, 0, 1) at
		// alpha 0.6 becomes (0.6, 0.3, 0, 0.6).
		crvenaKomponentaNaslov=zavrsniColorNaslov.r * alphaPozadine;
		zelenaKomponentaNaslov=zavrsniColorNaslov.g * alphaPozadine;
		plavaKomponentaNaslov=zavrsniColorNaslov.b * alphaPozadine;
		alphaKomponentaNaslov=zavrsniColorNaslov.a * alphaSlovaNaslov;

		textUMeniju[0].color=new Color(crvenaKomponentaNaslov, zelenaKomponentaNaslov, plavaKomponentaNaslov, alphaKomponentaNaslov);
		textUMenijuSkrivenaLokacija[0].color=new Color(crvenaKomponentaNaslov, zelenaKomponentaNaslov, plavaKomponentaNaslov, alphaKomponentaNaslov);
		
		// Slots 1 to 9 all get the body text colour; the values do not depend on i, so every slot
		// receives the same colour in a given frame.
		for(int i=1;i<10;i++)
		{
			crvenaKomponentaText=zavrsniKolorText.r * alphaPozadine;
			zelenaKomponentaText=zavrsniKolorText.g * alphaPozadine;
			plavaKomponentaText=zavrsniKolorText.b * alphaPozadine;
			alphaKomponentaText=zavrsniKolorText.a * alphaSlovaText;
			textUMeniju[i].color=new Color(crvenaKomponentaText, zelenaKomponentaText, plavaKomponentaText, alphaKomponentaText);
			textUMenijuSkrivenaLokacija[i].color=new Color(crvenaKomponentaText, zelenaKomponentaText, plavaKomponentaText, alphaKomponentaText);
		}

		return uPotpunostiOtamnjen;
	}

	/// <summary>
	/// Needs stringoviZaTimesUp and both text arrays to hold at least ten entries, or indexing
	/// throws IndexOutOfRangeException. Colours are not touched, so the panel shows with whatever
	/// tint was last set, for example the transparent black left by ZatamniTimesUp.
	/// </summary>
	public void AktivirajTimesUp(string[] stringoviZaTimesUp,int fontSizeNaslov,int fontSizeText)
	{

		timesUpPozadina.SetActive(true);
		timesUpPozadinaSkrivenaLokacija.SetActive(true);
		timesUpTryAgain.SetActive(true);
		timesUpTryAgainSkrivenaLokacija.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		for(int i=0;i<10;i++)
		{
			textUMeniju[i].text = stringoviZaTimesUp[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaTimesUp[i];

			if(i == 0)
			{
				textUMeniju[i].fontSize=fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize=fontSizeNaslov;
			}
			else
			{
				textUMeniju[i].fontSize=fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize=fontSizeText;
			}
		}

		// Only slots 0 to 4 get distinct rows (title at y 200, slot 1 at
		// TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, then 60, -20 and -80); slots 5 to 9 are parked at
		// the local origin.
		textUMeniju[0].transform.localPosition = new Vector3(0, 200, 1);
		textUMeniju[1].transform.localPosition = new Vector3(0, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
		textUMeniju[2].transform.localPosition = new Vector3(0, 60, 1);
		textUMeniju[3].transform.localPosition = new Vector3(0, -20, 1);
		textUMeniju[4].transform.localPosition = new Vector3(0, -80, 1);
		textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);

		// The mirror slots keep the same row layout, shifted to x =
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU with KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE
		// subtracted from each y; slots 5 to 9 are not shifted and sit at (0, 0, 1).
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -20 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);
	}

	/// <summary>
	/// Only deactivates objects; text, font sizes and colours stay as they were and are seen again
	/// on the next activation.
	/// </summary>
	public void DeaktivirajTimesUp()
	{
		timesUpPozadina.SetActive(false);
		timesUpPozadinaSkrivenaLokacija.SetActive(false);
		timesUpTryAgain.SetActive(false);
		timesUpTryAgainSkrivenaLokacija.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}

	/// <summary>
	/// Sets every times-up renderer and all twenty text slots to (0, 0, 0, 0), the same state the
	/// fade-out reaches when alpha hits 0.
	/// </summary>
	public void ZatamniTimesUp()
	{
		timesUpPozadina.GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
		timesUpTryAgain.GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);

		for(int i=0;i<10;i++)
		{
			textUMeniju[i].color=new Color(0.0f,0.0f,0.0f,0.0f);
			textUMenijuSkrivenaLokacija[i].color=new Color(0.0f,0.0f,0.0f,0.0f);
		}
	}

	/// <summary>
	/// Compares the given object with the continue button using Unity object equality. On a match
	/// it swaps in the sprite taken from mustraLevelFinishedContinue[1] and returns true. Any other
	/// object returns false and leaves the sprite unchanged, so reverting the highlight is up to
	/// MouseNotOverLevelFinished.
	/// </summary>
	public bool MouseOverLevelFinished(GameObject xxx)
	{
		bool mouseJeIznad = false;
		
		if(levelFinishedContinue == xxx)
		{
			levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
			mouseJeIznad = true;
		}
		
		return mouseJeIznad;
	}
	
	/// <summary>
	/// Unconditionally restores the button sprite from mustraLevelFinishedContinue[0], whatever
	/// state it was in.
	/// </summary>
	public void MouseNotOverLevelFinished()
	{
		levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Returns 1 when the given object is the continue button and 0 for anything else; 1 is the
	/// only button code this panel produces.
	/// </summary>
	public int PritisnutoDugmeLevelFinished(GameObject xxx)
	{
		int dugmePritisnuto = 0;
		if(levelFinishedContinue == xxx) dugmePritisnuto = 1;
		return dugmePritisnuto;
	}

	/// <summary>
	/// Must be called before each level-finished fade, since all three add to this one timer.
	/// Without it, a fade-out started right after a completed fade-in would begin above 0.25, drop
	/// to alpha 0 and return true on its first frame.
	/// </summary>
	public void SetTimeOfAnimationLevelFinishedToZero()
	{
		timeOfAnimationLevelFinished = 0;
	}

	/// <summary>
	/// Per-frame fade-in: alpha = t/0.25, clamped at 1, where t is timeOfAnimationLevelFinished.
	/// For example, t = 0.05 gives 0.2 and t = 0.4 gives 1. It returns true once t is above 0.25.
	/// The continue button is not tinted here; it has its own fade-in.
	/// </summary>
	public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool uPotpunostiOtvoren = false;
		float alphaPozadine,alphaSlova;
		float crvenaKomponentaNaslov, zelenaKomponentaNaslov, plavaKomponentaNaslov, alphaKomponentaNaslov;
		float crvenaKomponentaText, zelenaKomponentaText, plavaKomponentaText, alphaKomponentaText;

		timeOfAnimationLevelFinished += Time.deltaTime;
		alphaPozadine = timeOfAnimationLevelFinished / 0.25f;
		if(alphaPozadine > 1) alphaPozadine=1;
		alphaSlova=alphaPozadine;
		if(timeOfAnimationLevelFinished > 0.25f) uPotpunostiOtvoren = true;

		// The background, ghost and full star renderers and the six points and counter texts all
		// go from transparent black to opaque white with the same alpha.
		levelFinishedPozadina.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		textLevelCompletedPoints.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		textLevelCompletedTextPoints.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		textLevelCompletedBrojNadjenihSrcaText.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		textLevelCompletedBrojNadjenihSrcaBroj.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		textLevelCompletedBrojNadjenihSidraText.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		textLevelCompletedBrojNadjenihSidraBroj.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);

		// The title and body colours are premultiplied by the fade value in the same way as in the
		// times-up fade-out, so at alpha 1 they reach exactly the colours passed in.
		crvenaKomponentaNaslov=zavrsniColorNaslov.r * alphaPozadine;
		zelenaKomponentaNaslov=zavrsniColorNaslov.g * alphaPozadine;
		plavaKomponentaNaslov=zavrsniColorNaslov.b * alphaPozadine;
		alphaKomponentaNaslov=zavrsniColorNaslov.a * alphaSlova;

		textUMeniju[0].color=new Color(crvenaKomponentaNaslov, zelenaKomponentaNaslov, plavaKomponentaNaslov, alphaKomponentaNaslov);
		textUMenijuSkrivenaLokacija[0].color=new Color(crvenaKomponentaNaslov, zelenaKomponentaNaslov, plavaKomponentaNaslov, alphaKomponentaNaslov);
		
		for(int i=1;i<10;i++)
		{
			crvenaKomponentaText=zavrsniKolorText.r * alphaPozadine;
			zelenaKomponentaText=zavrsniKolorText.g * alphaPozadine;
			plavaKomponentaText=zavrsniKolorText.b * alphaPozadine;
			alphaKomponentaText=zavrsniKolorText.a * alphaSlova;
			textUMeniju[i].color=new Color(crvenaKomponentaText, zelenaKomponentaText, plavaKomponentaText, alphaKomponentaText);
			textUMenijuSkrivenaLokacija[i].color=new Color(crvenaKomponentaText, zelenaKomponentaText, plavaKomponentaText, alphaKomponentaText);
		}

		return uPotpunostiOtvoren;
	}

	/// <summary>
	/// Fades in only the continue button, on the same timer as the main fade-in. If it is called
	/// right after that fade-in without resetting the timer, t is already above 0.25, so the button
	/// appears at full alpha and the method returns true on its first call.
	/// </summary>
	public bool LevelFadeInLevelFinishedContinueButton()
	{
		bool uPotpunostiOtvoren = false;
		float alphaPozadine,alphaSlova;
		
		timeOfAnimationLevelFinished += Time.deltaTime;
		alphaPozadine = timeOfAnimationLevelFinished / 0.25f;
		if(alphaPozadine > 1) alphaPozadine=1;
		alphaSlova=alphaPozadine;
		if(timeOfAnimationLevelFinished > 0.25f) uPotpunostiOtvoren = true;

		levelFinishedContinue.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
	
		return uPotpunostiOtvoren;
	}

	/// <summary>
	/// Mirror of LevelFadeInLevelFinished: alpha = 1 - t/0.25, clamped at 0, returning true once t
	/// is above 0.25. Unlike the fade-in, it also fades the continue button, so the whole panel
	/// disappears together.
	/// </summary>
	public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool uPotpunostiOtamnjen = false;
		float alphaPozadine,alphaSlova;
		float crvenaKomponentaNaslov, zelenaKomponentaNaslov, plavaKomponentaNaslov, alphaKomponentaNaslov;
		float crvenaKomponentaText, zelenaKomponentaText, plavaKomponentaText, alphaKomponentaText;
		
		timeOfAnimationLevelFinished += Time.deltaTime;
		alphaPozadine = 1.0f - timeOfAnimationLevelFinished / 0.25f;
		if(alphaPozadine < 0) alphaPozadine=0;
		alphaSlova=alphaPozadine;
		if(timeOfAnimationLevelFinished > 0.25f) uPotpunostiOtamnjen = true;
		
		levelFinishedPozadina.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		levelFinishedContinue.GetComponent<Renderer>().material.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		textLevelCompletedPoints.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		textLevelCompletedTextPoints.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		textLevelCompletedBrojNadjenihSrcaText.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		textLevelCompletedBrojNadjenihSrcaBroj.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		textLevelCompletedBrojNadjenihSidraText.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		textLevelCompletedBrojNadjenihSidraBroj.color=new Color(alphaPozadine,alphaPozadine,alphaPozadine,alphaSlova);
		
		crvenaKomponentaNaslov=zavrsniColorNaslov.r * alphaPozadine;
		zelenaKomponentaNaslov=zavrsniColorNaslov.g * alphaPozadine;
		plavaKomponentaNaslov=zavrsniColorNaslov.b * alphaPozadine;
		alphaKomponentaNaslov=zavrsniColorNaslov.a * alphaSlova;
		
		textUMeniju[0].color=new Color(crvenaKomponentaNaslov, zelenaKomponentaNaslov, plavaKomponentaNaslov, alphaKomponentaNaslov);
		textUMenijuSkrivenaLokacija[0].color=new Color(crvenaKomponentaNaslov, zelenaKomponentaNaslov, plavaKomponentaNaslov, alphaKomponentaNaslov);
		
		for(int i=1;i<10;i++)
		{
			crvenaKomponentaText=zavrsniKolorText.r * alphaPozadine;
			zelenaKomponentaText=zavrsniKolorText.g * alphaPozadine;
			plavaKomponentaText=zavrsniKolorText.b * alphaPozadine;
			alphaKomponentaText=zavrsniKolorText.a * alphaSlova;
			textUMeniju[i].color=new Color(crvenaKomponentaText, zelenaKomponentaText, plavaKomponentaText, alphaKomponentaText);
			textUMenijuSkrivenaLokacija[i].color=new Color(crvenaKomponentaText, zelenaKomponentaText, plavaKomponentaText, alphaKomponentaText);
		}
		
		return uPotpunostiOtamnjen;
	}

	/// <summary>
	/// Activates the background, the three ghost stars and the continue button; the non-ghost stars
	/// are not activated here. Needs at least ten strings, and entry [1] is also used as the points
	/// label.
	/// </summary>
	public void AktivirajLevelFinished(string[] stringoviZaLevelFinished,int fontSizeNaslov,int fontSizeText)
	{
		levelFinishedPozadina.SetActive(true);
		levelFinishedZvezdicaPredmetiGhost.SetActive(true);
		levelFinishedZvezdicaSrceGhost.SetActive(true);
		levelFinishedZvezdicaSidroGhost.SetActive(true);
		levelFinishedContinue.SetActive(true);

		
		// The points counter starts at "0" and the heart and anchor counter texts start blank, so
		// later code fills them in.
		textLevelCompletedPoints.text = "0";
		textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
		textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
		slikaZaTextLevelCompleted.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		// Fills all ten slots of both arrays and sets font sizes: the title size for slot 0 and
		// the text size for the rest.
		for(int i=0;i<10;i++)
		{
			textUMeniju[i].text = stringoviZaLevelFinished[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaLevelFinished[i];
			
			if(i == 0)
			{
				textUMeniju[i].fontSize=fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize=fontSizeNaslov;
			}
			else
			{
				textUMeniju[i].fontSize=fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize=fontSizeText;
			}
		}
		// Blanks slots 1 to 9 of textUMeniju only, so of the main slots only the title remains
		// visible; the mirror array keeps all ten strings.
		for(int i=1;i<10;i++) textUMeniju[i].text = string.Empty;

		// Layout: title at y 210, slot 1 at (-210, 125), slots 2 and 3 as a left/right pair at x
		// ±460 on y 65, slots 4 and 5 the same on y 5. Slots 6 to 9 are parked at the origin.
		textUMeniju[0].transform.localPosition = new Vector3(0, 210, 1);
		textUMeniju[1].transform.localPosition = new Vector3(-210, 125, 1);
		textUMeniju[2].transform.localPosition = new Vector3(-460, 65, 1);
		textUMeniju[3].transform.localPosition = new Vector3(460, 65, 1);
		textUMeniju[4].transform.localPosition = new Vector3(-460, 5, 1);
		textUMeniju[5].transform.localPosition = new Vector3(460, 5, 1);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
		
		// Each mirror y has KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE subtracted. The title x is
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, while slots 1 to 5 add their main x to the
		// literal 10000, for example 10000 - 210 = 9790 for slot 1.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10000-210, 125 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10000-460, 65 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10000+460, 65 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10000-460, 5 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10000+460, 5 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);

	}

	/// <summary>
	/// Disables every level-finished object, including the non-ghost stars that Aktiviraj does not
	/// enable. Also disables the first MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED score stars and
	/// the first MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED time stars, so those arrays must be at
	/// least that long.
	/// </summary>
	public void DeaktivirajLevelFinished()
	{
		levelFinishedPozadina.SetActive(false);
		levelFinishedZvezdicaPredmetiGhost.SetActive(false);
		levelFinishedZvezdicaSrceGhost.SetActive(false);
		levelFinishedZvezdicaSidroGhost.SetActive(false);
		levelFinishedZvezdicaPredmeti.SetActive(false);
		levelFinishedZvezdicaSrce.SetActive(false);
		levelFinishedZvezdicaSidro.SetActive(false);
		levelFinishedContinue.SetActive(false);

		for(int brojaczaIteriranje = 0; brojaczaIteriranje < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; brojaczaIteriranje++)
			zvezdicaScore[brojaczaIteriranje].SetActive(false);

		for(int brojaczaIteriranje = 0; brojaczaIteriranje < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; brojaczaIteriranje++)
			zvezdicaTime[brojaczaIteriranje].SetActive(false);

		slikaZaTextLevelCompleted.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}

	/// <summary>
	/// Sets every level-finished renderer, the points and counter texts and all twenty menu text
	/// slots to transparent black, which is the end state of LevelFadeOutLevelFinished.
	/// </summary>
	public void ZatamniLevelFinished()
	{
		levelFinishedPozadina.GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
		levelFinishedContinue.GetComponent<Renderer>().material.color=new Color(0.0f,0.0f,0.0f,0.0f);
		textLevelCompletedPoints.color=new Color(0.0f,0.0f,0.0f,0.0f);
		textLevelCompletedTextPoints.color=new Color(0.0f,0.0f,0.0f,0.0f);
		textLevelCompletedBrojNadjenihSrcaText.color=new Color(0.0f,0.0f,0.0f,0.0f);
		textLevelCompletedBrojNadjenihSrcaBroj.color=new Color(0.0f,0.0f,0.0f,0.0f);
		textLevelCompletedBrojNadjenihSidraText.color=new Color(0.0f,0.0f,0.0f,0.0f);
		textLevelCompletedBrojNadjenihSidraBroj.color=new Color(0.0f,0.0f,0.0f,0.0f);
		
		for(int i=0;i<10;i++)
		{
			textUMeniju[i].color=new Color(0.0f,0.0f,0.0f,0.0f);
			textUMenijuSkrivenaLokacija[i].color=new Color(0.0f,0.0f,0.0f,0.0f);
		}
	}

	/// <summary>
	/// Seeds the level-finished tally animation. Score stars are animated first
	/// (animiranjeUTokuIzScore true, time off), and the displayed score and time start from the
	/// player's current values. Relaxed-mode points take the current points; timed-mode points take
	/// the remaining time truncated to int, but only when currentPlayerTimedRelaxedMode is 0,
	/// otherwise 0. For example, 37.8 seconds left gives 37.
	/// </summary>
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
	{
		int brojaczaIteriranje;
		
		animiranjeUTokuIzScore = true; animiranjeUTokuIzTime = false;
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena; vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
		
		
		brojPoenaIgracaLevelCompleted = 0; brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena; brojPoenaIgracaLevelCompletedIzTimedMode = 0;
		if(currentPlayerTimedRelaxedMode == 0) brojPoenaIgracaLevelCompletedIzTimedMode = (int)currentPlayerPreostaloVreme;
		
		ukupanPrebaceniBrojPoena=0;
		indexZaCekanje=0; indexPoslednjeIspusteneZvezdiceScore=0; indexPoslednjeIspusteneZvezdiceTime=0;
		
		// Clears every per-frame wait slot (timer, in-progress flag and points to transfer), so no
		// stale transfer from an earlier run is replayed.
		for(brojaczaIteriranje = 0; brojaczaIteriranje < MAX_BROJ_FREJMOVA_ZA_CEKANJE; brojaczaIteriranje++)
		{
			vremeCekanjaZaPrikazPoena[brojaczaIteriranje] = 0; uTokuVremeZaCekanjeZaPrikazPoena[brojaczaIteriranje] = false;
			brojPoenaKojiPrebacujemoUFrame[brojaczaIteriranje] = 0;
		}
		
		// Every score star starts idle, fully opaque, with its timer at zero and positioned at
		// POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, y 544.
		for(brojaczaIteriranje = 0; brojaczaIteriranje < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; brojaczaIteriranje++)
		{
			animacijaUTokuScoreLevelCompleted[brojaczaIteriranje] = false; alphaZvezdiceIzScore[brojaczaIteriranje] = 1;
			timeOfAnimationZvezdicaIzScore[brojaczaIteriranje] = 0;
			trenutnaPozicijaZvezdiceIzScoreKoordinataX[brojaczaIteriranje] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
			trenutnaPozicijaZvezdiceIzScoreKoordinataY[brojaczaIteriranje] = 544;
		}
		
		//prva zvezdica iz score-a
		zvezdicaScore[0].SetActive(true);
		// Marks the first score star as animating; indexPoslednjeIspusteneZvezdiceScore was set to
		// 0 above. This has to come after the reset loop, which would otherwise clear the flag.
		// The delay before the next time star is seeded at 0.1.
		animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime=0.1f;
		
		for(brojaczaIteriranje = 0; brojaczaIteriranje < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; brojaczaIteriranje++)
		{
			// All score stars share the target (230, 125), and the time stars below share (280,
			// 125).
			krajnjaPozicijaZvezdiceIzScoreKoordinataX[brojaczaIteriranje] = 230;
			krajnjaPozicijaZvezdiceIzScoreKoordinataY[brojaczaIteriranje] = 125;
		}
		
		for(brojaczaIteriranje = 0; brojaczaIteriranje < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; brojaczaIteriranje++)
		{
			krajnjaPozicijaZvezdiceIzTimeKoordinataX[brojaczaIteriranje] = 280;
			krajnjaPozicijaZvezdiceIzTimeKoordinataY[brojaczaIteriranje] = 125;
		}
		
		
		
		// Time-star entries in this range start idle, fully opaque, with timers at zero and at
		// (697, 544). None is set animating here, because only the score animation was enabled
		// above.
		for(brojaczaIteriranje = 0; brojaczaIteriranje < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; brojaczaIteriranje++)
		{
			animacijaUTokuTimeLevelCompleted[brojaczaIteriranje] = false; alphaZvezdiceIzTime[brojaczaIteriranje] = 1;
			timeOfAnimationZvezdicaIzTime[brojaczaIteriranje] = 0;
			trenutnaPozicijaZvezdiceIzTimeKoordinataX[brojaczaIteriranje] = 697;
			trenutnaPozicijaZvezdiceIzTimeKoordinataY[brojaczaIteriranje] = 544;
		}
	}



}
