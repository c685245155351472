/*
 * Draws two end-of-level overlays, the "times up" panel and the "level finished" panel, with each
 * graphic duplicated in a second set of objects at a hidden location offset by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. An Aktiviraj
 * method enables a panel and fills the shared textUMeniju arrays, and the Zatamni method sets
 * everything fully transparent black. The per-frame fade methods then ramp it in or out and return
 * true once their animation timer passes 0.25 seconds. Deaktiviraj hides the panel again. The
 * level finished fades share timeOfAnimationLevelFinished, so
 * SetTimeOfAnimationLevelFinishedToZero must run before each one.
 * PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished seeds the point-tally and star-drop
 * state used after the panel appears.
 */
using UnityEngine;                      //import razne stvari koje igra koristi, ovde izgleda importuje vec sva potrebna sranja
using System.Runtime.InteropServices;   // ovo se koristi za pozivanje eksternih funkcija
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{

	

	
	
	
	
	//------------------------------------
	//-----------------------------------
	//-------------------------  *****  funkcije za timesUp prelaz
	
	
	public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Called once per frame, and the result becomes true on the first frame whose accumulated
		// time exceeds 0.25 s. The timer is only incremented here and never reset, so
		// timeOfAnimationTimesUp must be zero when the fade starts or the fade finishes early.
		bool vratiSePosleOvogFrejmaZavrsio = false;
		
		// Frame time is accumulated, so the fade length is 0.25 s regardless of frame rate.
		timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;
		
		float globalAlpha;
		
		// Linear ramp from 1 to 0: with 0.1 s frames the timer reads 0.1, 0.2, 0.3 and alpha
		// becomes 0.6, 0.2, then -0.2, which the clamp below turns into 0.
		globalAlpha = 1 - (timeOfAnimationTimesUp / 0.25f);
		
		// Past 0.25 s the formula goes negative, and a negative colour component would not mean
		// fully hidden, so it is clamped at 0.
		if (globalAlpha < 0)
		{
			globalAlpha = 0;
		}
		
		float alphaMenija;
		
		alphaMenija = globalAlpha;
		
		// This uses the same threshold as the clamp, so on the frame that reports completion alpha
		// is already exactly 0 and the last drawn state is fully faded.
		if(timeOfAnimationTimesUp > 0.25f)
		{
			vratiSePosleOvogFrejmaZavrsio = true;
		}
		
		
		//zatamnimo Times Up
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		// Both the visible object and its hidden-location copy get the same colour so the two stay
		// identical. RGB is scaled as well as alpha, so the sprite darkens toward black while it
		// becomes transparent.
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		
		
		// zatamnimo tekst za naslov
		float R = zavrsniColorNaslov.r * globalAlpha;
		// The title colour is scaled component-wise by the fade factor, so at alpha 1 it equals
		// the passed target colour and at 0 it is transparent black.
		float G = zavrsniColorNaslov.g * globalAlpha;
		float B = zavrsniColorNaslov.b * globalAlpha;
		float A = zavrsniColorNaslov.a * globalAlpha;
		textUMeniju[0].color = new Color(R, G, B, A);
		textUMenijuSkrivenaLokacija[0].color = new Color(R, G, B, A);
		
		
		// zatamnimo tekst za dugme TRY AGAIN, NEXT MAP i MAIN MENU
		for (int i = 1; i < 10; i++)
		{	
			// Entries 1 to 9 share one body-text colour, including entries that hold no text.
			R = zavrsniKolorText.r * globalAlpha;
			G = zavrsniKolorText.g * globalAlpha;
			B = zavrsniKolorText.b * globalAlpha;
			A = zavrsniKolorText.a * globalAlpha;
			
			// Index 0 is the title and is handled above, which is why this loop starts at 1.
			textUMeniju[i].color = new Color(R, G, B, A);
			textUMenijuSkrivenaLokacija[i].color = new Color(R, G, B, A);
		}
		
		return vratiSePosleOvogFrejmaZavrsio;
	}
	
	
	/// <summary>
	/// Shows the times up panel and writes the ten strings into both text sets. stringoviZaTimesUp
	/// needs at least ten entries, and textUMeniju and textUMenijuSkrivenaLokacija at least ten
	/// elements each. The colours are not touched here; ZatamniTimesUp sets them to transparent so
	/// the fade-out does not flash.
	/// </summary>
	public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
	{
		// The background and try-again graphics are enabled both at the normal location and at the
		// hidden location.
		timesUpPozadina.SetActive(true);
		timesUpPozadinaSkrivenaLokacija.SetActive(true);
		timesUpTryAgain.SetActive(true);
		timesUpTryAgainSkrivenaLokacija.SetActive(true);
		
		
		
		// The shared menu backdrop is also used by the level finished panel, and each panel's
		// Deaktiviraj turns it off.
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		//ukljucimo ispis samo onog sto je potrebno 
		for (int i = 0; i < 10; i++)
		{
			// Index 0 is the title and gets fontSizeNaslov; indices 1 to 9 get fontSizeText.
			textUMeniju[i].text = stringoviZaTimesUp[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaTimesUp[i];
			
			if (i == 0)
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
		
		
		//postavi koordinate textova
		textUMeniju[0].transform.localPosition = new Vector3(0.0f, 200.0f, 1.0f);
		// Only rows 0 to 4 get a layout. Title at y 200, then the first row at
		// TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, then 60, -20 and -80.
		textUMeniju[1].transform.localPosition = new Vector3(0.0f, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3(0.0f, 60.0f, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3(0.0f, -20.0f, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3(0.0f, -80.0f, 1.0f);
		// Rows 5 to 9 are placed at the origin.
		textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		
		// The hidden copies use the same Y layout shifted down by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE and moved to the hidden camera's X, so each row
		// keeps the same offset from its backdrop.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -20.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);																																									
		
		// Unlike rows 0 to 4, hidden rows 5 to 9 get no offset and sit at the origin.
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		
		
	}
	
	
	
	
	
	/// <summary>
	/// Turns off every object that AktivirajTimesUp turned on, including the shared menu backdrop.
	/// Texts and colours are left as they were.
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
	/// Sets all times up graphics and all ten text pairs to transparent black in one step. It
	/// matches what LevelFadeOutTimesUp reaches at alpha 0, so it can prepare a panel before
	/// showing it or clear it instantly.
	/// </summary>
	public void ZatamniTimesUp()
	{
		//zatamnimo Times Up
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
	
		
		
		
		//zatamnimo tekst za naslov i meni
		for (int i = 0; i < 10; i++)
		{
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		
	}
	
	
	/// <summary>
	/// Hover handler. Only the continue button reacts: its sprite is replaced with the one from
	/// template index 1 and true is returned. For any other object nothing changes and false is
	/// returned.
	/// </summary>
	public bool MouseOverLevelFinished(GameObject xxx)
	{
		bool promenioSam = false;
		
		// This is a reference comparison, so only that exact continue GameObject matches. Passing
		// null returns false.
		if (levelFinishedContinue == xxx)
		{
			// The sprite is copied from a template object instead of being loaded, so
			// mustraLevelFinishedContinue must hold the normal sprite at 0 and the hover sprite at
			// 1.
			levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
			
			promenioSam = true;
		}
		
		
		return promenioSam;
	}
	
	
	/// <summary>
	/// Restores the normal sprite from template index 0 unconditionally, so it is safe to call
	/// every frame the pointer is not over the button.
	/// </summary>
	public void MouseNotOverLevelFinished()
	{
		levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	
	
	/// <summary>
	/// Maps a clicked object to a button code: 1 for the continue button and 0 for anything else,
	/// including null.
	/// </summary>
	public int PritisnutoDugmeLevelFinished(GameObject xxx)
	{
		int pritisnutoJedanOdOvihDugmica = 0;
			
		if (levelFinishedContinue == xxx)
		{
			pritisnutoJedanOdOvihDugmica = 1;
		}
		
		
		return pritisnutoJedanOdOvihDugmica;
	}
	
	//----------------
	
	

	
	
	
	
	
	
	
	
	
	
	
	
	
	
	
	//------------------------------------
	//-----------------------------------
	//-------------------------  *****  funkcije za levelFinished prelaz
	
	
	
	public void SetTimeOfAnimationLevelFinishedToZero()
	{
		// This timer is shared by LevelFadeInLevelFinished, LevelFadeInLevelFinishedContinueButton
		// and LevelFadeOutLevelFinished, so calling this between them gives each one its own full
		// 0.25 s.
		timeOfAnimationLevelFinished = 0.0f;
	}
	
	
	/// <summary>
	/// Fades the level finished panel, stars, score texts and menu texts in over 0.25 s, and
	/// returns true on the first frame past that. The continue button is not included; it has its
	/// own fade method.
	/// </summary>
	public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool vratiSePosleOvogFrejmaZavrsio = false;
		
		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
		
		float globalAlpha;
		
		// Ramp from 0 to 1: with 0.1 s frames alpha goes 0.4, 0.8, 1.2, and the last value is
		// clamped to 1.
		globalAlpha = (timeOfAnimationLevelFinished) / (0.25f);
		
		// The clamp keeps colours from exceeding their targets on the final frame, which is also
		// the frame that returns true.
		if (globalAlpha > 1)
		{
			globalAlpha = 1;
		}
		
		float alphaMenija;
		
		alphaMenija = globalAlpha;
		
		
		if(timeOfAnimationLevelFinished > 0.25f)
		{
			vratiSePosleOvogFrejmaZavrsio = true;
		}
		
		
		//zatamnimo levelfinished
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		// The ghost stars and the real stars are all faded, whether or not each object is
		// currently active.
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		
		
		//zatamnimo texte
		textLevelCompletedPoints.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		// The score and counter texts fade from black to white.
		textLevelCompletedTextPoints.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		textLevelCompletedBrojNadjenihSidraText.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		
		
		// zatamnimo tekst za naslov
		float R = zavrsniColorNaslov.r * globalAlpha;
		float G = zavrsniColorNaslov.g * globalAlpha;
		float B = zavrsniColorNaslov.b * globalAlpha;
		// alphaMenija always equals globalAlpha here, so scaling alpha by it gives the same result
		// as the RGB scaling.
		float A = zavrsniColorNaslov.a * alphaMenija;
		textUMeniju[0].color = new Color(R, G, B, A);
		textUMenijuSkrivenaLokacija[0].color = new Color(R, G, B, A);
		
		
		// zatamnimo tekst za dugme TRY AGAIN, NEXT MAP i MAIN MENU
		for (int i = 1; i < 10; i++)
		{
			R = zavrsniKolorText.r * globalAlpha;
			G = zavrsniKolorText.g * globalAlpha;
			B = zavrsniKolorText.b * globalAlpha;
			A = zavrsniKolorText.a * alphaMenija;
			textUMeniju[i].color = new Color(R, G, B, A);
			textUMenijuSkrivenaLokacija[i].color = new Color(R, G, B, A);
		}
		
		return vratiSePosleOvogFrejmaZavrsio;
	}
	
	
	/// <summary>
	/// Fades only the continue button in, using the same ramp and 0.25 s threshold. Because it adds
	/// to timeOfAnimationLevelFinished, a timer left above 0.25 s by a previous fade makes it
	/// return true and draw full opacity on its first frame.
	/// </summary>
	public bool LevelFadeInLevelFinishedContinueButton()
	{
		bool vratiSePosleOvogFrejmaZavrsio = false;
		
		// Same shared timer as the panel fade, not a separate one for the button.
		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
		
		float globalAlpha;
		
		globalAlpha = (timeOfAnimationLevelFinished) / (0.25f);
		
		if (globalAlpha > 1)
		{
			globalAlpha = 1;
		}
		
		float alphaMenija;
		
		alphaMenija = globalAlpha;
		
		
		if(timeOfAnimationLevelFinished > 0.25f)
		{
			vratiSePosleOvogFrejmaZavrsio = true;
		}
		
		//zatamnimo texte
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);	
		
		
		
		// True once the timer passes 0.25 s; the button colour has been clamped to white at full
		// alpha by then.
		return vratiSePosleOvogFrejmaZavrsio;
	}
	
	
	
	/// <summary>
	/// Mirror of LevelFadeInLevelFinished using 1 - t/0.25, but it also fades the continue button,
	/// so everything the level finished panel shows disappears together. It needs the shared timer
	/// reset to zero first.
	/// </summary>
	public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool vratiSePosleOvogFrejmaZavrsio = false;
		
		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
		
		float globalAlpha;
		
		// With 0.1 s frames alpha goes 0.6, 0.2, then clamped 0, and the third frame returns true.
		globalAlpha = 1 - (timeOfAnimationLevelFinished / 0.25f);
		
		if (globalAlpha < 0)
		{
			globalAlpha = 0;
		}
		
		float alphaMenija;
		
		alphaMenija = globalAlpha;
		
		// The threshold matches the point where the formula reaches 0, so the completing frame
		// draws fully transparent colours.
		if(timeOfAnimationLevelFinished > 0.25f)
		{
			vratiSePosleOvogFrejmaZavrsio = true;
		}
		
		//zatamnimo levelfinished
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		
		
		//zatamnimo texte
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);	
		
		
		textLevelCompletedPoints.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		textLevelCompletedTextPoints.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		textLevelCompletedBrojNadjenihSidraText.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(globalAlpha, globalAlpha, globalAlpha, alphaMenija);
		
		
		
		// zatamnimo tekst za naslov
		float R = zavrsniColorNaslov.r * globalAlpha;
		float G = zavrsniColorNaslov.g * globalAlpha;
		float B = zavrsniColorNaslov.b * globalAlpha;
		float A = zavrsniColorNaslov.a * alphaMenija;
		textUMeniju[0].color = new Color(R, G, B, A);
		textUMenijuSkrivenaLokacija[0].color = new Color(R, G, B, A);
		
		
		// zatamnimo tekst za dugme TRY AGAIN, NEXT MAP i MAIN MENU
		for (int i = 1; i < 10; i++)
		{
			
			R = zavrsniKolorText.r * globalAlpha;
			G = zavrsniKolorText.g * globalAlpha;
			B = zavrsniKolorText.b * globalAlpha;
			A = zavrsniKolorText.a * alphaMenija;
			textUMeniju[i].color = new Color(R, G, B, A);
			textUMenijuSkrivenaLokacija[i].color = new Color(R, G, B, A);
		}
		
		return vratiSePosleOvogFrejmaZavrsio;
	}
	
	
	
	
	
	
	/// <summary>
	/// Shows the level finished panel. stringoviZaLevelFinished needs at least ten entries: entry 0
	/// becomes the title, entry 1 labels the points, and all ten fill the hidden text copies. The
	/// visible body texts are then cleared, so only the title shows at the normal location.
	/// </summary>
	public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
	{
		// Only the ghost stars are enabled here. The real stars are left as they are, while
		// DeaktivirajLevelFinished turns them off.
		levelFinishedPozadina.SetActive(true);
		
		levelFinishedZvezdicaPredmetiGhost.SetActive(true);
		levelFinishedZvezdicaSrceGhost.SetActive(true);
		levelFinishedZvezdicaSidroGhost.SetActive(true);
		
		// The button is enabled now but stays at whatever colour it last had until
		// ZatamniLevelFinished or a fade sets it.
		levelFinishedContinue.SetActive(true);
		
		// The points counter starts from 0 and the counter texts start empty, ready for the tally
		// animation to fill them.
		textLevelCompletedPoints.text = "0";
		// Index 1 of the same array is also written into textUMeniju[1] below and then cleared
		// there, so this label is where that string stays visible.
		textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
		
		textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
		
		textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
		
		
		// This backdrop belongs to the level finished texts only and is not touched by the times
		// up methods.
		slikaZaTextLevelCompleted.SetActive(true);
		
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		
		
		//ukljucimo ispis samo onog sto je potrebno 
		for (int i = 0; i < 10; i++)
		{
			// The same strings go to both sets, so the hidden copy keeps all ten lines even after
			// the visible ones are cleared below.
			textUMeniju[i].text = stringoviZaLevelFinished[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaLevelFinished[i];
			
			if (i == 0)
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
		
		// This runs after the fill loop on purpose: it overwrites visible rows 1 to 9 with empty
		// text while keeping their font sizes. Hidden rows keep their text.
		for (int i = 1; i < 10; i++)
		{
			textUMeniju[i].text = string.Empty;
		}
		
		
		//postavi koordinate textova
		textUMeniju[0].transform.localPosition = new Vector3(0.0f, 210.0f, 1.0f);
		
		
		// Rows 1 to 5 form a two-column grid: row 1 at (-210, 125), rows 2 and 4 on the left at x
		// -460, rows 3 and 5 on the right at x 460, stepping down from y 65 to 5.
		textUMeniju[1].transform.localPosition = new Vector3(-210.0f, 125.0f, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3(-460.0f, 65.0f, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3(460.0f, 65.0f, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3(-460.0f, 5.0f, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3(460.0f, 5.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		
		
		
		// The title's hidden copy uses the hidden camera X constant, while rows 1 to 5 below use
		// fixed X values.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 210.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		
		
		// The hidden X values keep the visible spacing: 9790 to 9540 is 250, like -210 to -460,
		// and 9540 to 10460 is 920, like -460 to 460. Y is shifted by the same hidden offset as
		// the title.
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(9790.0f, 
																			 125.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
																			 1.0f);
		
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(9540.0f, 
																			 65.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
																			 1.0f);
		
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10460.0f, 
																			 65.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
																			 1.0f);
		
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(9540.0f,
																			 5.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
																			 1.0f);																																																						
		
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10460.0f, 
																			 5.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
																			 1.0f);																																																						
		
		
		// Rows 6 to 9 are unused in this layout and sit at the origin in both sets.
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		
	}
	
	
	/// <summary>
	/// Turns off everything that the level finished activation and star animation can turn on,
	/// including every dropped star. It leaves colours and texts unchanged.
	/// </summary>
	public void DeaktivirajLevelFinished()
	{
		levelFinishedPozadina.SetActive(false);
		
		levelFinishedZvezdicaPredmetiGhost.SetActive(false);
		levelFinishedZvezdicaSrceGhost.SetActive(false);
		levelFinishedZvezdicaSidroGhost.SetActive(false);
		
		
		// The real stars are turned off here even though AktivirajLevelFinished does not turn them
		// on.
		levelFinishedZvezdicaPredmeti.SetActive(false);
		levelFinishedZvezdicaSrce.SetActive(false);
		levelFinishedZvezdicaSidro.SetActive(false);
		
		
		levelFinishedContinue.SetActive(false);
		
		// Each star in both pools is disabled. zvezdicaScore and zvezdicaTime must have at least
		// as many elements as their MAX constants.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			zvezdicaScore[i].SetActive(false);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			zvezdicaTime[i].SetActive(false);
		}
		
		
		slikaZaTextLevelCompleted.SetActive(false);
		
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}
	
	
	/// <summary>
	/// Instant counterpart of LevelFadeOutLevelFinished at alpha 0: every panel graphic, the
	/// continue button, the counters and all ten text pairs become transparent black.
	/// </summary>
	public void ZatamniLevelFinished()
	{
		//zatamnimo levelfinished
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		
		
		
		
		//zatamnimo texte
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);	
		
		
		textLevelCompletedPoints.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		textLevelCompletedTextPoints.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		textLevelCompletedBrojNadjenihSidraText.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		
		
		
		//zatamnimo tekst za naslov i meni
		for (int i = 0; i < 10; i++)
		{
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		
	}
	
	
	
	/// <summary>
	/// Prepares the tally that follows the level finished fade-in. Score transfer starts
	/// immediately, time transfer starts switched off, and the first score star is shown and
	/// already animating.
	/// </summary>
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
	{
		// Score is processed first; the time flag starts false.
		animiranjeUTokuIzScore = true;
		animiranjeUTokuIzTime = false;
		
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
		
		
		// The displayed score and time start from the player's current values so the counters can
		// count them down.
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
		vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
		
		
		
		brojPoenaIgracaLevelCompleted = 0;
		
		// The relaxed tally gets the full player points, while the timed tally stays 0 unless
		// currentPlayerTimedRelaxedMode is 0. In that case the remaining time is added as points,
		// for example 45 remaining gives 45.
		brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
		brojPoenaIgracaLevelCompletedIzTimedMode = 0;
		
		if (currentPlayerTimedRelaxedMode == 0)
		{
			brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
		}
		
		ukupanPrebaceniBrojPoena = 0;	//ovo sluzi da znamo koliko vise mozemo da prebacimo poena
										//i da vidimo kada smo prestali da prebacujemo u ten neki score i time
		
		indexZaCekanje = 0;
		
		// Star drop indices restart at 0, so the next dropped star is the first in each pool.
		indexPoslednjeIspusteneZvezdiceScore = 0;
		indexPoslednjeIspusteneZvezdiceTime = 0;
		
		
		// Per-frame wait slots are cleared. MAX_BROJ_FREJMOVA_ZA_CEKANJE must not exceed the
		// length of any of these three arrays.
		for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
		{
			vremeCekanjaZaPrikazPoena[i] = 0.0f;
			uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
			brojPoenaKojiPrebacujemoUFrame[i] = 0;
		}
		
		
		
		
		
		// Each score star is reset to opaque, not animating, with a zeroed animation time.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			animacijaUTokuScoreLevelCompleted[i] = false;
			alphaZvezdiceIzScore[i] = 1.0f;
			timeOfAnimationZvezdicaIzScore[i] = 0;
			
			trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;	//svi su na istoj koordinati, jer ce se postepeno ispustati jedna po jedna
			// All score stars start at y 544.
			trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544.0f;
		}
		
		
		
		// Star 0 is enabled and marked animating straight away, so the first drop does not wait
		// for any timer.
		zvezdicaScore[0].SetActive(true);
		animacijaUTokuScoreLevelCompleted[0] = true;
		// The first time star is dropped 0.1 s after the tally starts.
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
		
		
		// Score stars target (230, 125) and time stars target (280, 125).
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230; 
			krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125;
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280;
			krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125;
		}
		
		
		// This loop is bounded by the score star maximum while it indexes the time star arrays, so
		// those arrays must have at least that many elements.
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			animacijaUTokuTimeLevelCompleted[i] = false;
			alphaZvezdiceIzTime[i] = 1.0f;
			timeOfAnimationZvezdicaIzTime[i] = 0;
			
			// Time stars start at (697, 544), at the same height as the score stars.
			trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697.0f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544.0f;
		}
		
	}
        
}
