/*
 * Drives two end-of-level overlays on Level20, a time's-up panel and a level-finished panel, by
 * switching their objects on and off, filling their text slots and animating their colors. Each
 * overlay has an Aktiviraj method that activates objects and writes strings, font sizes and
 * positions, and a Zatamni method that sets its renderers and texts to transparent black. Each
 * also has per-frame fade methods that return true once more than 0.25 seconds of accumulated
 * Time.deltaTime have passed. The fades advance timer fields that persist between calls, so each
 * timer has to be zero when a phase begins. Every menu text change goes to both textUMeniju and
 * its textUMenijuSkrivenaLokacija counterpart. The remaining methods handle hover and click on the
 * Continue button and reset the counters used to animate points and stars after a completed level.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour {
    // Time's Up Start
    public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText) // za prikaz
    {
		bool kraj=false;// true - zavrsen je Fade out objekata; false - nije se zavrsio Fade out objekata
		
		// Advances the timer by this frame's duration. The value carries over between calls, so
		// the fade resumes where the last call stopped, and timeOfAnimationTimesUp must be zero
		// for the full 0.25 s fade to play.
		timeOfAnimationTimesUp += Time.deltaTime;
		// Maps elapsed time to a factor that falls linearly from 1 to 0 over 0.25 seconds. At 0.1
		// s it is 1 - 0.4 = 0.6, and at 0.2 s it is 0.2.
		float prom = 1.0f- (timeOfAnimationTimesUp /0.25f);
		// Past 0.25 s the factor goes negative (0.3 s gives -0.2), so it is clamped to 0 and
		// leaves everything fully transparent black.
		if(prom < 0.0f)
		{
			prom=0.0f;
		}
		
		// The alpha factor has its own variable but equals the color factor, so RGB and alpha fade
		// together.
		float brojKojaCemMnogoitiKod=prom;

		// Completion is reported on the first frame whose total exceeds 0.25 s. That frame has
		// already clamped the factor to 0, so true arrives together with the final transparent
		// state.
		if(timeOfAnimationTimesUp > 0.25f)
		{
			kraj=true;
		}
		
		// Sprites darken and turn transparent at the same rate. With factor 0.6, each renderer
		// gets (0.6, 0.6, 0.6, 0.6).
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		
		/*++++++++++++++++++++++++++++++++++Naslov*/
		float novaVrednostNaslov1=(zavrsniColorNaslov.r)*prom;
		float novaVrednostNaslov2=(zavrsniColorNaslov.g)*prom;
		float novaVrednostNaslov3=(zavrsniColorNaslov.b)*prom;
		float novaVrednostNaslov4=(zavrsniColorNaslov.a)*brojKojaCemMnogoitiKod;

		// Title slot 0 and its counterpart get the title color scaled channel by channel, so its
		// hue is kept while it fades. A title of (1, 0.5, 0, 1) at factor 0.6 becomes (0.6, 0.3,
		// 0, 0.6).
		this.textUMeniju[0].color = new Color(novaVrednostNaslov1, novaVrednostNaslov2, novaVrednostNaslov3, novaVrednostNaslov4);
		this.textUMenijuSkrivenaLokacija[0].color = new Color(novaVrednostNaslov1, novaVrednostNaslov2, novaVrednostNaslov3, novaVrednostNaslov4);
		/*----------------------------------Naslov*/

		/*++++++++++++++++++++++++++++++++++Ostali Tekstovi*/
		for(int i=1;i<10;i++)
		{
			// Slots 1 to 9 share one body color, and the scaled values do not depend on i. Both
			// text arrays need at least ten elements, or the indexing throws.
			float novaVrednost1=(zavrsniKolorText.r)*prom;
			float novaVrednost2=(zavrsniKolorText.g)*prom;
			float novaVrednost3=(zavrsniKolorText.b)*prom;
			float novaVrednost4=(zavrsniKolorText.a)*brojKojaCemMnogoitiKod;
			
			this.textUMeniju[i].color = new Color(novaVrednost1, novaVrednost2, novaVrednost3, novaVrednost4);
			this.textUMenijuSkrivenaLokacija[i].color = new Color(novaVrednost1, novaVrednost2, novaVrednost3, novaVrednost4);
		}
		/*----------------------------------Ostali Tekstovi*/
		return kraj;
	}

		/// <summary>
		/// Shows the time's-up panel. stringoviZaTimesUp needs at least ten entries: entry 0
		/// becomes the title with fontSizeNaslov, and entries 1 to 9 use fontSizeText. Colors are
		/// not set here, so what appears depends on the last Zatamni or fade call.
		/// </summary>
		public void AktivirajTimesUp(string [] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
	{
		timesUpPozadina.SetActive(true);
		timesUpPozadinaSkrivenaLokacija.SetActive(true);
		timesUpTryAgain.SetActive(true);
		timesUpTryAgainSkrivenaLokacija.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

		for(int i=0;i<10; i++)
		{
			// The visible slot and its counterpart get the same string, which keeps the two sets
			// in step.
			this.textUMeniju[i].text = stringoviZaTimesUp[i];	
			this.textUMenijuSkrivenaLokacija[i].text = stringoviZaTimesUp[i];	
			
			if(i==0)
			{
				this.textUMeniju[i].fontSize=fontSizeNaslov;
				this.textUMenijuSkrivenaLokacija[i].fontSize=fontSizeNaslov;
			}
			else
			{
				this.textUMeniju[i].fontSize=fontSizeText;
				this.textUMenijuSkrivenaLokacija[i].fontSize=fontSizeText;
			}
		}

			// Rows sit at fixed local y values: the title at 200, the first row at
			// TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, then 60, -20 and -80. Slots 5 to 9 are parked
			// at the origin.
			this.textUMeniju[0].transform.localPosition = new Vector3 (0.0f, 200.0f, 1.0f);
			this.textUMeniju[1].transform.localPosition = new Vector3 (0.0f, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1.0f);
			this.textUMeniju[2].transform.localPosition = new Vector3 (0.0f, 60.0f, 1.0f);
			this.textUMeniju[3].transform.localPosition = new Vector3 (0.0f, -20.0f, 1.0f);
			this.textUMeniju[4].transform.localPosition = new Vector3 (0.0f, -80.0f, 1.0f);
			this.textUMeniju[5].transform.localPosition = new Vector3 (0.0f, (0.0f), 1.0f);
			this.textUMeniju[6].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			this.textUMeniju[7].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			this.textUMeniju[8].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			this.textUMeniju[9].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);

			// Counterparts take x from POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and reuse the same y
			// values shifted down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. With a shift of, say,
			// 1000, the title's y of 200 becomes -800.
			this.textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, (200.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1.0f);
			this.textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, (TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1.0f);
			this.textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, (60.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1.0f);
			this.textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, (-20.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1.0f);
			this.textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, (-80.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1.0f);
			// Counterpart slots 5 to 9 are placed at the plain origin, with neither the x nor the
			// y shift.
			this.textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			this.textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			this.textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			this.textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			this.textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
	}
	
	/// <summary>
	/// Hides the six objects that AktivirajTimesUp switched on. Text contents, colors and positions
	/// are left as they were.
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
	/// Sets the four time's-up renderers and all ten text pairs to (0, 0, 0, 0), the same state a
	/// finished fade-out leaves. The two slikaZaMenijeULevelu objects are not recolored.
	/// </summary>
	public void ZatamniTimesUp()
	{
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);// (R,G,B,A)
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);// (R,G,B,A)

		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);// (R,G,B,A)
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);// (R,G,B,A)

		/*SVI TEKSTOVI*/
		
		for(int i=0;i<10;i++)
		{
		this.textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f ,0.0f);
		this.textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f ,0.0f);
		}

		/*----------------------------------SVI TEKSTOVI*/
	}
	// Time's Up End

	

	// Level Finished Start
	public bool MouseOverLevelFinished(GameObject xxx)
	{
		bool linija=false;

		// Only the Continue button reacts to hover. Its sprite is swapped for the one on
		// mustraLevelFinishedContinue[1] and true is returned, while any other object changes
		// nothing and returns false.
		if(this.levelFinishedContinue==xxx )
		{
			this.levelFinishedContinue.GetComponent<SpriteRenderer>().sprite=this.mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite; 
			linija=true;
		}
		return linija;
	}
	
	
	/// <summary>
	/// Undoes MouseOverLevelFinished by copying the sprite from mustraLevelFinishedContinue[0].
	/// </summary>
	public void MouseNotOverLevelFinished()
	{
		// Postaviti da nije pritisnuto dugme Continue
		this.levelFinishedContinue.GetComponent<SpriteRenderer>().sprite=this.mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Maps a clicked object to a button code: 1 for Continue and 0 for anything else.
	/// </summary>
	public int PritisnutoDugmeLevelFinished(GameObject xxx)
	{
		int broj=0;

		if(this.levelFinishedContinue==xxx)// Continue
		{
			broj=1;
		}
		
		return broj;
	}
	/// <summary>
	/// LevelFadeInLevelFinished, LevelFadeInLevelFinishedContinueButton and
	/// LevelFadeOutLevelFinished all add to this one timer, and none of them resets it. Without
	/// zeroing it between phases, the next phase starts above 0.25 s and reports completion on its
	/// first call.
	/// </summary>
	public void SetTimeOfAnimationLevelFinishedToZero()
	{
		this.timeOfAnimationLevelFinished=0.0f;
	}

	public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText) // za prikaz
	{
		bool kraj=false;// true - zavrsen je Fade in objekata; false - nije se zavrsio Fade in objekata
		
		timeOfAnimationLevelFinished += Time.deltaTime;
		// The factor rises linearly over 0.25 s, so 0.05 s gives 0.2 and 0.2 s gives 0.8. Beyond
		// that it is capped at 1, so colors stop at their full values.
		float prom = (timeOfAnimationLevelFinished /0.25f  );
		
		if(prom>1.0f)
		{
			prom=1.0f;
		}

		float brojKojaCemMnogoitiKod=prom;
		
		// True comes on the first frame past 0.25 s, when the factor has already reached 1.
		if(timeOfAnimationLevelFinished > 0.25f)
		{
			kraj=true;
		}

		// The background, the three ghost stars and the three star renderers fade in together,
		// even though AktivirajLevelFinished activates only the ghost stars. The Continue button
		// is left out here and has its own fade.
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color= new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color= new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)

		// The points, heart and anchor texts fade as white scaled by the factor, not by the colors
		// passed in.
		this.textLevelCompletedPoints.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A) Points
		this.textLevelCompletedTextPoints.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A) Tekst Points

		this.textLevelCompletedBrojNadjenihSrcaText.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A) Heart
		this.textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A) Heart
		
		this.textLevelCompletedBrojNadjenihSidraText.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A) Anchor
		this.textLevelCompletedBrojNadjenihSidraBroj.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A) Anchor

		/*++++++++++++++++++++++++++++++++++Naslov*/
		float novaVrednostNaslov1=(zavrsniColorNaslov.r)*prom;
		float novaVrednostNaslov2=(zavrsniColorNaslov.g)*prom;
		float novaVrednostNaslov3=(zavrsniColorNaslov.b)*prom;
		float novaVrednostNaslov4=(zavrsniColorNaslov.a)*brojKojaCemMnogoitiKod;

		// Title and body texts use the same per-channel scaling as the time's-up fade-out, but
		// here they rise toward the passed colors instead of falling from them.
		this.textUMeniju[0].color = new Color(novaVrednostNaslov1, novaVrednostNaslov2, novaVrednostNaslov3, novaVrednostNaslov4);
		this.textUMenijuSkrivenaLokacija[0].color = new Color(novaVrednostNaslov1, novaVrednostNaslov2, novaVrednostNaslov3, novaVrednostNaslov4);
		/*----------------------------------Naslov*/

		/*++++++++++++++++++++++++++++++++++Ostali Tekstovi*/
		for(int i=1;i<10;i++)
		{
			float novaVrednost1=(zavrsniKolorText.r)*prom;
			float novaVrednost2=(zavrsniKolorText.g)*prom;
			float novaVrednost3=(zavrsniKolorText.b)*prom;
			float novaVrednost4=(zavrsniKolorText.a)*brojKojaCemMnogoitiKod;
			
			this.textUMeniju[i].color = new Color(novaVrednost1, novaVrednost2, novaVrednost3, novaVrednost4);
			this.textUMenijuSkrivenaLokacija[i].color = new Color(novaVrednost1, novaVrednost2, novaVrednost3, novaVrednost4);
		}
		/*----------------------------------Ostali Tekstovi*/
		
		return kraj;
	}

	/// <summary>
	/// Fades in only the Continue button, over 0.25 s on the shared timer, so it runs as its own
	/// phase and needs the timer zeroed first. At 0.125 s the button color is (0.5, 0.5, 0.5, 0.5).
	/// </summary>
	public bool LevelFadeInLevelFinishedContinueButton() // za prikaz
	{
		bool kraj=false;// true - zavrsen je Fade in dugmeta; false - nije se zavrsio Fade in dugmeta
		
		timeOfAnimationLevelFinished += Time.deltaTime;
		float prom = (timeOfAnimationLevelFinished /0.25f  );
		
		if(prom>1.0f)
		{
			prom=1.0f;
		}

		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(prom));// (R,G,B,A)

		if(timeOfAnimationLevelFinished > 0.25f)
		{
			kraj=true;
		}

		return kraj;
	}

	
	/// <summary>
	/// Reverses the fade-in with factor 1 - t/0.25, clamped at 0. It covers everything the fade-in
	/// touched plus the Continue button, so the whole panel goes dark in one 0.25 s phase.
	/// </summary>
	public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText) // za prikaz
	{
		bool kraj=false;// true - zavrsen je Fade out objekata; false - nije se zavrsio Fade out objekata
		
		timeOfAnimationLevelFinished += Time.deltaTime;
		float prom = 1.0f- (timeOfAnimationLevelFinished /0.25f);
		if(prom < 0.0f)
		{
			prom=0.0f;
		}
		
		float brojKojaCemMnogoitiKod=prom;
		
		if(timeOfAnimationLevelFinished > 0.25f)
		{
			kraj=true;
		}
		
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color= new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)

		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color= new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)

		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A)

		this.textLevelCompletedPoints.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A) Points
		this.textLevelCompletedTextPoints.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A) Tekst Points
		
		this.textLevelCompletedBrojNadjenihSrcaText.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A) Heart
		this.textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A) Heart
		
		this.textLevelCompletedBrojNadjenihSidraText.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A) Anchor
		this.textLevelCompletedBrojNadjenihSidraBroj.color = new Color(prom,prom,prom,(brojKojaCemMnogoitiKod));// (R,G,B,A) Anchor

		/*++++++++++++++++++++++++++++++++++Naslov*/
		float novaVrednostNaslov1=(zavrsniColorNaslov.r)*prom;
		float novaVrednostNaslov2=(zavrsniColorNaslov.g)*prom;
		float novaVrednostNaslov3=(zavrsniColorNaslov.b)*prom;
		float novaVrednostNaslov4=(zavrsniColorNaslov.a)*brojKojaCemMnogoitiKod;

		this.textUMeniju[0].color = new Color(novaVrednostNaslov1, novaVrednostNaslov2, novaVrednostNaslov3, novaVrednostNaslov4);
		this.textUMenijuSkrivenaLokacija[0].color = new Color(novaVrednostNaslov1, novaVrednostNaslov2, novaVrednostNaslov3, novaVrednostNaslov4);
		/*----------------------------------Naslov*/

		/*++++++++++++++++++++++++++++++++++Ostali Tekstovi*/
		for(int i=1;i<10;i++)
		{
			float novaVrednost1=(zavrsniKolorText.r)*prom;
			float novaVrednost2=(zavrsniKolorText.g)*prom;
			float novaVrednost3=(zavrsniKolorText.b)*prom;
			float novaVrednost4=(zavrsniKolorText.a)*brojKojaCemMnogoitiKod;
			
			this.textUMeniju[i].color = new Color(novaVrednost1, novaVrednost2, novaVrednost3, novaVrednost4);
			this.textUMenijuSkrivenaLokacija[i].color = new Color(novaVrednost1, novaVrednost2, novaVrednost3, novaVrednost4);
		}
		/*----------------------------------Ostali Tekstovi*/
		
		return kraj;
	}
	
	
	/// <summary>
	/// Shows the level-finished panel. stringoviZaLevelFinished needs at least ten entries, and
	/// entry 1 serves both as the points label and as the text of slot 1.
	/// </summary>
	public void AktivirajLevelFinished(string [] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
	{
		levelFinishedPozadina.SetActive(true);
		
		levelFinishedZvezdicaPredmetiGhost.SetActive(true);
		levelFinishedZvezdicaSrceGhost.SetActive(true);
		levelFinishedZvezdicaSidroGhost.SetActive(true);
		
		levelFinishedContinue.SetActive(true);

		// The points counter starts at "0", and the heart and anchor texts start empty.
		textLevelCompletedPoints.text="0";
		textLevelCompletedTextPoints.text=stringoviZaLevelFinished[1];

		textLevelCompletedBrojNadjenihSrcaText.text=string.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text=string.Empty;

		textLevelCompletedBrojNadjenihSidraText.text=string.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text=string.Empty;

		slikaZaTextLevelCompleted.SetActive(true);

		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

		for(int i=0;i<10; i++)
		{
			textUMeniju[i].text=stringoviZaLevelFinished[i];
			textUMenijuSkrivenaLokacija[i].text=stringoviZaLevelFinished[i];
			
			if(i==0)
			{
				this.textUMeniju[i].fontSize=fontSizeNaslov;
				this.textUMenijuSkrivenaLokacija[i].fontSize=fontSizeNaslov;
			}
			else
			{
				this.textUMeniju[i].fontSize=fontSizeText;
				this.textUMenijuSkrivenaLokacija[i].fontSize=fontSizeText;
			}
		}
		
			// After both sets receive all ten strings, slots 1 to 9 of the visible set are cleared
			// again. Only the title shows there, while the counterparts keep every string.
			for(int i=1;i<10; i++)
			{
				textUMeniju[i].text=string.Empty;
			}
				
			// The title is centered at y 210 and slot 1 sits at (-210, 125). Slots 2 to 5 form two
			// columns at x -460 and 460 on rows y 65 and 5, and slots 6 to 9 are parked at the
			// origin.
			this.textUMeniju[0].transform.localPosition = new Vector3 (0.0f, 210.0f, 1.0f);
			this.textUMeniju[1].transform.localPosition = new Vector3 (-210.0f, 125.0f, 1.0f);
			this.textUMeniju[2].transform.localPosition = new Vector3 (-460.0f, 65.0f, 1.0f);
			this.textUMeniju[3].transform.localPosition = new Vector3 (460.0f, 65.0f, 1.0f);
			this.textUMeniju[4].transform.localPosition = new Vector3 (-460.0f, 5.0f, 1.0f);
			this.textUMeniju[5].transform.localPosition = new Vector3 (460.0f, 5.0f, 1.0f);
			this.textUMeniju[6].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			this.textUMeniju[7].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			this.textUMeniju[8].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			this.textUMeniju[9].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);

			this.textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, (210.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1.0f);
			// Counterpart x values are the visible ones plus 10000: -210 becomes 9790, -460
			// becomes 9540 and 460 becomes 10460. The counterpart title takes
			// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and all counterpart y values are shifted
			// down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			this.textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3 (9790.0f, (125.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1.0f);
			this.textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3 (9540.0f, (65.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1.0f);
			this.textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3 (10460.0f, (65.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1.0f);
			this.textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3 (9540.0f, (5.0f  - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1.0f);
			this.textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3 (10460.0f, (5.0f  - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), 1.0f);
			this.textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			this.textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			this.textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			this.textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
	}
	
	/// <summary>
	/// Hides every level-finished object, including the three star objects that
	/// AktivirajLevelFinished leaves off.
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

		// zvezdicaScore and zvezdicaTime need at least as many elements as their MAX_BROJ_ZVEZDICA
		// constants, or these loops throw.
		for(int j = 0; j < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; j++)
		{
			zvezdicaScore[j].SetActive(false);
		}
		
		for(int j = 0; j < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; j++)
		{
			zvezdicaTime[j].SetActive(false);
		}


		slikaZaTextLevelCompleted.SetActive(false);

		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}
	
	/// <summary>
	/// Sets every level-finished renderer, including Continue, and every counter and menu text to
	/// transparent black, matching the end state of LevelFadeOutLevelFinished.
	/// </summary>
	public void ZatamniLevelFinished()
	{
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);// (R,G,B,A)
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);// (R,G,B,A)
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color= new Color(0.0f,0.0f,0.0f,0.0f);// (R,G,B,A)
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);// (R,G,B,A)
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);// (R,G,B,A)
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color= new Color(0.0f,0.0f,0.0f,0.0f);// (R,G,B,A)
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);// (R,G,B,A)
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);// (R,G,B,A)

		this.textLevelCompletedPoints.color = new Color(0.0f, 0.0f, 0.0f ,0.0f);// (R,G,B,A) Points
		this.textLevelCompletedTextPoints.color = new Color(0.0f, 0.0f, 0.0f ,0.0f);// (R,G,B,A) Tekst Points
		
		this.textLevelCompletedBrojNadjenihSrcaText.color = new Color(0.0f, 0.0f, 0.0f ,0.0f);// (R,G,B,A) Heart
		this.textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(0.0f, 0.0f, 0.0f ,0.0f);// (R,G,B,A) Heart
		
		this.textLevelCompletedBrojNadjenihSidraText.color = new Color(0.0f, 0.0f, 0.0f ,0.0f);// (R,G,B,A) Anchor
		this.textLevelCompletedBrojNadjenihSidraBroj.color = new Color(0.0f, 0.0f, 0.0f ,0.0f);// (R,G,B,A) Anchor

		/*++++++++++++++++++++++++++SVI TEKSTOVI++++++++++++++*/
		
		for(int i=0;i<10;i++)
		{
			this.textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f ,0.0f);
			this.textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f ,0.0f);
		}
		
		/*------------------------SVI TEKSTOVI-----------------*/
	}

	/// <summary>
	/// Resets the state for the points-and-stars animation after a completed level, with the score
	/// side running and the time side idle.
	/// </summary>
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
	{
		/*++++++++++++++++++PlayerIssue+++++++++++++*/
		animiranjeUTokuIzScore = true;
		animiranjeUTokuIzTime=false;
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
		// The displayed score and time start from the player's current values. The completed-level
		// score and ukupanPrebaceniBrojPoena start at 0.
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
		vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
		brojPoenaIgracaLevelCompleted  = 0;
		brojPoenaIgracaLevelCompletedIzRelaxedMode=currentPlayerBrojPoena;
		brojPoenaIgracaLevelCompletedIzTimedMode= 0;
		
		// The remaining time counts toward the timed-mode points only when
		// currentPlayerTimedRelaxedMode is 0. Any other mode leaves that total at 0.
		if(currentPlayerTimedRelaxedMode == 0) // Timed nivo
			brojPoenaIgracaLevelCompletedIzTimedMode=currentPlayerPreostaloVreme;
		
		ukupanPrebaceniBrojPoena=0;

		// Clears every waiting slot up to MAX_BROJ_FREJMOVA_ZA_CEKANJE, and the next step rewinds
		// indexZaCekanje to the first slot.
		for(int i=0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
		{
			vremeCekanjaZaPrikazPoena[i]= 0.0f;
			uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
			brojPoenaKojiPrebacujemoUFrame[i] = 0;
		}
		
		indexZaCekanje=0;

		indexPoslednjeIspusteneZvezdiceScore = 0;
		indexPoslednjeIspusteneZvezdiceTime = 0;

		// Each score star is reset to opaque and idle at the start position
		// (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544).
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			animacijaUTokuScoreLevelCompleted[i] = false;
			alphaZvezdiceIzScore[i] = 1.0f;
			timeOfAnimationZvezdicaIzScore[i] = 0.0f;
			trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
			trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544.0f;
		}
		
		// These lines start star 0, the index that was just reset. They must follow the loop
		// above, which would otherwise clear this star's animation flag again.
		zvezdicaScore[0].SetActive(true);
		animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;
		// The first time star waits 0.1 s before it is released.
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
			
			for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
			{
				// Every score star flies toward (230, 125), and every time star toward (280, 125).
				krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230.0f;
				krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125.0f;
			}
			
			for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
			{
				krajnjaPozicijaZvezdiceIzTimeKoordinataX[i]  = 280.0f;
				krajnjaPozicijaZvezdiceIzTimeKoordinataY[i]  = 125.0f;
			}
		
			for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
			{
				animacijaUTokuTimeLevelCompleted[i] = false;
				alphaZvezdiceIzTime[i] = 1.0f;
				timeOfAnimationZvezdicaIzTime[i] = 0.0f;
				// Time stars restart idle and opaque at (697, 544), at the same starting y as the
				// score stars.
				trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697.0f;
				trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544.0f;
			}
	}

	// Level Finished End
	


}
