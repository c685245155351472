/*
 * Runs the level's zoom animations one frame at a time. Each of the three methods is called once
 * per frame: it adds Time.deltaTime to the shared timer timeOfAnimationZoomIn, clamps the timer at
 * 0.5 seconds and returns true on the frame it reaches that limit. The main zoom-in scales the
 * items, point labels, hearts, anchors, port, port stars and background from factor 1 to 2 about
 * the parent's origin. It stores each computed position in the aktuelnaPozicija* and
 * trenutnaPozicija* fields before copying them to the transforms. The zoom-out runs the factor
 * from 2 back to 1, but it blends positions from the *_UVECAN_* coordinate sets to the base ones
 * and also slides the background centre. The hidden-location zoom touches only entries 30 to 39
 * and the hidden background, using its own factor and an X offset taken from the hidden-background
 * camera position.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour {
    
	
	/*********************
	FUNKCIJE ZA ANIMACIJU
	*********************/	
	
	public bool AnimirajUvecavanjeElemenata()
	{
		// Runs one frame of the main zoom-in and should be called each frame until it returns
		// true. The factor grows linearly with elapsed time, and each base coordinate is
		// multiplied by it, so objects spread outward from the parent's local origin while they
		// grow.
		bool animationEnded = false;
		
		// The timer is shared with the other two animations, and nothing here sets it back to
		// zero. If a previous animation left it at 0.5, this call finishes on its first frame, so
		// the timer has to be reset to zero before a new animation starts.
		timeOfAnimationZoomIn += Time.deltaTime;
		
		// The timer is clamped rather than the factor, so the last frame lands exactly on the end
		// state. For example, a timer of 0.48 plus a 0.033 s frame gives 0.513, which becomes 0.5,
		// and the factor becomes exactly 2.
		if(timeOfAnimationZoomIn > 0.5f)
		{
			timeOfAnimationZoomIn = 0.5f;
			animationEnded = true;
		}
		
		// Maps 0..0.5 s onto factor 1..2. At 0.25 s the factor is 1 + 0.25 / 0.5 = 1.5, so an item
		// with base X 3 is drawn at X 4.5.
		vrednostZumiranja = 1 + 1f * (timeOfAnimationZoomIn / 0.5f);
		if(vrednostZumiranja > 2f)
			vrednostZumiranja = 2f;

		// Indices 0 to 29 are the main scene's items and their point labels. Entries from 30
		// upward are handled only by the hidden-location zoom.
		for(int i = 0; i < 30; i++)
		{
			aktuelnaPozicijaXPredmeta[i] = vrednostZumiranja*PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = vrednostZumiranja*PREDMET_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoen[i] = vrednostZumiranja*POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = vrednostZumiranja*POEN_KOORDINATA_Y[i];
		}
		
		// The three hearts and their point labels are scaled the same way as the items, each from
		// its own base coordinates.
		for(int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSrca[i] = vrednostZumiranja*SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = vrednostZumiranja*SRCE_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoenSrce[i] = vrednostZumiranja*POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = vrednostZumiranja*POEN_SRCE_KOORDINATA_Y[i];
		}
		
		// The three anchors and their point labels follow the same rule.
		for(int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSidra[i] = vrednostZumiranja*SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = vrednostZumiranja*SIDRO_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSidro[i] = vrednostZumiranja*POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = vrednostZumiranja*POEN_SIDRO_KOORDINATA_Y[i];
		}

		// The port has a single position, scaled about the origin like everything else.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		// Positions of the port's 30 stars. Each star's own size factor is applied later, when its
		// transform scale is set.
		for(int i = 0; i < 30; i++)
		{
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
		}

        // The separate group of 10 pp stars is handled the same way, with its own coordinate
        // arrays.
        for (int i = 0; i < 10; i++)
        {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
        }

        // Only the background's scale changes during zoom-in; its position stays where it is. The
        // zoom-out, by contrast, also moves the background centre.
        pozadina.transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		
		//slika elementa 
		for(int i = 0; i < 30; i++)
		{
			// Each item is drawn by three objects (predmeti, predmetiCeli and krugZaVaranje) that
			// get the same position and scale. This keeps them aligned at every zoom step.
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			
			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			
			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i],aktuelnaPozicijaYPredmeta[i],0);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			
			// Point labels use their own coordinate set, not the item's, so a label keeps its
			// offset from the item and that offset grows with the zoom.
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i],aktuelnaPozicijaYPoen[i],0);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);

			// The hidden-location copy of each label is shifted right by the hidden-background
			// camera X and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. It keeps the
			// hidden-location factor instead of the main one, so the main zoom moves it but does
			// not resize it.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
		}
		
		for(int i = 0; i < 3; i++)
		{
			// Hearts use the same three-object pattern as the items: the heart, its full version
			// and its krugZaVaranje counterpart share one position and scale.
			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			
			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i],aktuelnaPozicijaYSrca[i],0);
			krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			
			// Heart point labels take their own scaled coordinates.
			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i],aktuelnaPozicijaYPoenSrce[i],0);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		}
		
		for(int i = 0; i < 3; i++)
		{
			// Anchors repeat the heart pattern with their own arrays.
			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			
			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i],aktuelnaPozicijaYSidra[i],0);
			krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			
			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i],aktuelnaPozicijaYPoenSidro[i],0);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		}
		
		// The port and its krugZaVaranje counterpart share one position and scale.
		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine,aktuelnaPozicijaYPortaDoSkrivenePozadine,0);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine,aktuelnaPozicijaYPortaDoSkrivenePozadine,0);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		
		for(int i = 0; i < 30; i++)
		{
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(
			 trenutnaPozicijaXZvezdiceSkrivenePozadine[i],
			 trenutnaPozicijaYZvezdiceSkrivenePozadine[i],
			 0);
			 // A star's scale is its factor from scaleZvezdiceSkrivenePozadine times the zoom, so
			 // stars keep their relative sizes. A star with factor 0.5 reaches 1.0 at full zoom.
			 zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(
			 vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
			 vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
			 1);
		}
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(
             ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
             ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],
             0);
            // The pp stars take their size factors from ppScaleZvezdiceSkrivenePozadine in the
            // same way.
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(
             vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
             vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
             1);
        }

        // Returns true only on the frame the timer reaches 0.5 s. By then every transform already
        // holds its final factor-2 state.
        return animationEnded;
	}
	
	
	
	
    /// <summary>
    /// Runs one frame of the main zoom-out, taking the factor from 2 to 1. Unlike the zoom-in,
    /// positions are not factor times base. Each one is a straight blend from its *_UVECAN_* value
    /// at time 0 to its base value at 0.5 s, so the starting layout is whatever those enlarged sets
    /// hold.
    /// </summary>
    public bool AnimirajUmanjenjeDoNormaleElemenata()
    {
        bool animationEnded = false;
        // These hold the background centre for this frame and are overwritten below before being
        // used.
        float trenutnaBrojPozadinaCentarX = 0, trenutnaBrojPozadinaCentarY = 0;

        // Uses the same shared timer as the zoom-in, so it must start from zero for the blend to
        // begin at the enlarged coordinates.
        timeOfAnimationZoomIn += Time.deltaTime;

        if (timeOfAnimationZoomIn > 0.5f)
        {
            timeOfAnimationZoomIn = 0.5f;
            animationEnded = true;
        }

        // The factor falls linearly: 0.25 s gives 2 - 0.5 = 1.5. The lower bound keeps it at 1 on
        // the final frame.
        vrednostZumiranja = 2f - 1f * (timeOfAnimationZoomIn / 0.5f);
        if (vrednostZumiranja < 1)
            vrednostZumiranja = 1;

        for (int i = 0; i < 30; i++)
        {
            // Blend fraction is t / 0.5. With enlarged X 6, base X 3 and t 0.25, the item sits at
            // 6 + (3 - 6) * 0.5 = 4.5.
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (
                (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f)
                );
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (
                (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f)
                );

            // Point labels blend between their own enlarged and base coordinates.
            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (
                (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f)
                );
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (
                (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f)
                );
        }

        // Hearts and their labels blend from SRCE_UVECAN_* and POEN_SRCE_UVECAN_* to their base
        // coordinates.
        for (int i = 0; i < 3; i++)
        {
            aktuelnaPozicijaXSrca[i] = SRCE_UVECAN_KOORDINATA_X[i] + (
                (SRCE_KOORDINATA_X[i] - SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f)
                );
            aktuelnaPozicijaYSrca[i] = SRCE_UVECAN_KOORDINATA_Y[i] + (
                (SRCE_KOORDINATA_Y[i] - SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f)
                );

            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_X[i] + (
                (POEN_SRCE_KOORDINATA_X[i] - POEN_SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f)
                );
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_Y[i] + (
                (POEN_SRCE_KOORDINATA_Y[i] - POEN_SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f)
                );
        }

        // Anchors and their labels blend the same way from their enlarged sets.
        for (int i = 0; i < 3; i++)
        {
            aktuelnaPozicijaXSidra[i] = SIDRO_UVECAN_KOORDINATA_X[i] + (
                (SIDRO_KOORDINATA_X[i] - SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f)
                );
            aktuelnaPozicijaYSidra[i] = SIDRO_UVECAN_KOORDINATA_Y[i] + (
                (SIDRO_KOORDINATA_Y[i] - SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f)
                );

            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_X[i] + (
                (POEN_SIDRO_KOORDINATA_X[i] - POEN_SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f)
                );
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i] + (
                (POEN_SIDRO_KOORDINATA_Y[i] - POEN_SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f)
                );
        }

        // The port blends from its enlarged coordinate to its base coordinate.
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X + (
            (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X) 
                * (timeOfAnimationZoomIn / 0.5f)
            );
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y + (
            (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y) 
                * (timeOfAnimationZoomIn / 0.5f)
            );

        // The 30 port stars blend between their enlarged and base coordinate arrays with the same
        // fraction.
        for (int i = 0; i < 30; i++)
        {
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (
               (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) 
                    * (timeOfAnimationZoomIn / 0.5f)
               );
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (
                (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) 
                    * (timeOfAnimationZoomIn / 0.5f)
                );
        }

        // The 10 pp stars use their own pair of enlarged and base arrays.
        for (int i = 0; i < 10; i++)
        {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (
               (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i])
                    * (timeOfAnimationZoomIn / 0.5f)
               );
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (
                (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i])
                    * (timeOfAnimationZoomIn / 0.5f)
                );
        }
        
        // The background centre slides from pozadinaCentarXOsaUvecan / pozadinaCentarYOsaUvecan to
        // pozadinaCentarXOsa / pozadinaCentarYOsa. The zoom-in never changes this position.
        trenutnaBrojPozadinaCentarX = pozadinaCentarXOsaUvecan + (
            (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f)
            );
        trenutnaBrojPozadinaCentarY = pozadinaCentarYOsaUvecan + (
            (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f)
            );

        // On the last frame, the blended values for items, labels, hearts, anchors, port and
        // background centre are replaced by the exact base values. This way the rest state does
        // not depend on the rounding of the blend arithmetic.
        if (animationEnded)
        {
            for (int i = 0; i < 30; i++)
            {
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];

                aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }

            for (int i = 0; i < 3; i++)
            {
                aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];

                aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
            }

            for (int i = 0; i < 3; i++)
            {
                aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];

                aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
            }

            aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
            aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

            trenutnaBrojPozadinaCentarX = pozadinaCentarXOsa;
            trenutnaBrojPozadinaCentarY = pozadinaCentarYOsa;
        }

        // The background's scale and position are applied together from this frame's factor and
        // centre.
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        pozadina.transform.localPosition = new Vector3(trenutnaBrojPozadinaCentarX, trenutnaBrojPozadinaCentarY, 0);

        //slika elementa 
        for (int i = 0; i < 30; i++)
        {
            // The transform updates match the zoom-in; only the order of assignments differs, and
            // each assignment writes a separate transform.
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // The hidden-location label copy keeps vrednostZumiranjaSkrivenaLokacija as its scale,
            // so the main zoom-out moves it without resizing it.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int i = 0; i < 3; i++)
        {
            // Hearts, their full versions, their labels and their krugZaVaranje counterparts are
            // placed from the blended values.
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int i = 0; i < 3; i++)
        {
            // Anchors are placed the same way from their blended values.
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // The port and its krugZaVaranje counterpart follow the blended port position.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(
             trenutnaPozicijaXZvezdiceSkrivenePozadine[i],
             trenutnaPozicijaYZvezdiceSkrivenePozadine[i],
             0);
            // Star size again combines the zoom with each star's own factor, shrinking back to
            // that factor at zoom 1.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(
             vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
             vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
             1);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(
             ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
             ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],
             0);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(
             vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
             vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
             1);
        }

        // Returns true on the frame the zoom-out reaches factor 1 and the snapped base layout.
        return animationEnded;
    }


    /// <summary>
    /// Runs one frame of the hidden location's zoom-in, moving vrednostZumiranjaSkrivenaLokacija
    /// from 1 to 2 on the same shared timer. It touches only entries 30 to 39 and skrivenaPozadina,
    /// so the position and object arrays need at least 40 entries.
    /// </summary>
    public bool AnimirajUvecavanjeElemenataSkrivenaLokacija()
    {
        bool animationEnded = false;
        
        timeOfAnimationZoomIn += Time.deltaTime;

        if (timeOfAnimationZoomIn > 0.5f)
        {
            timeOfAnimationZoomIn = 0.5f;
            animationEnded = true;
        }

        // Same 1..2 mapping as the main zoom-in. This factor is also the scale every
        // prikazPoenaSkrivenaLokacija entry gets in the two main zoom methods.
        vrednostZumiranjaSkrivenaLokacija = 1 + 1f * (timeOfAnimationZoomIn / 0.5f);
        if (vrednostZumiranjaSkrivenaLokacija > 2f)
            vrednostZumiranjaSkrivenaLokacija = 2f;
        
        // Coordinates are scaled about the origin first and shifted afterwards, so the zoom grows
        // outward from the point (camera X, 0). A base X of 2 at factor 1.5 becomes 3 +
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
        for (int i = 30; i < 40; i++)
        {
            aktuelnaPozicijaXPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_Y[i];
        }
        
        // Only the hidden background is scaled here; the main background is left unchanged.
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

        //slika elementa 
        for (int i = 30; i < 40; i++)
        {
            // Items of the hidden location, their full versions and their krugZaVaranje
            // counterparts get the camera X offset added, with Y left as scaled.
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            // The ordinary label of a hidden entry is placed at the scaled coordinates without the
            // camera offset and is sized with the main factor vrednostZumiranja. This zoom
            // therefore moves it but does not resize it.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] , aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // The hidden-location label gets the camera X offset, is moved down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and is sized with the hidden-location factor.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
                aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // Returns true on the frame the hidden-location factor reaches 2.
        return animationEnded;
    }
}
