/*
 * Drives three per-frame zoom animations on the level's scene objects. Each method adds
 * Time.deltaTime to the shared timer timeOfAnimationZoomIn and caps it at 0.5 seconds. From that
 * timer it derives a zoom factor and recomputes the current coordinate arrays for items, point
 * labels, hearts, anchors, the port and its stars, then writes those values into each object's
 * localPosition and localScale. Nothing here resets the timer, so it must be set back to zero
 * before an animation starts; if it is not, the first call already reports completion. The zoom-in
 * methods multiply base coordinates by a factor going from 1 to 2, while the zoom-out method
 * interpolates from stored enlarged coordinates back to the base ones.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level19 : MonoBehaviour
{




	/// <summary>
	/// Grows the main scene, entries 0 to 29, from scale 1 to scale 2 over half a second and
	/// returns true once that time has been reached. Positions are the base coordinates multiplied
	/// by the factor, so the layout spreads out from the parent's origin at the same rate as the
	/// sprites grow. Example: after 0.2 s the factor is 1 + 0.2 / 0.5 = 1.4, so an item with base
	/// coordinates (100, -50) is placed at (140, -70) and scaled to 1.4.
	/// </summary>
	public bool AnimirajUvecavanjeElemenata()
	{
		// Becomes true on every call after the accumulated time passes 0.5 s, not only on the
		// first such call, because the capped timer is pushed past 0.5 again on each later call.
		bool temp = false;
		// This timer is shared with the other two methods and is never reset here, so the caller
		// has to zero it before each new animation.
		timeOfAnimationZoomIn += Time.deltaTime;

		// Capping lands the last frame exactly on the end state, even when a long frame
		// overshoots. For example, 0.45 + 0.1 becomes 0.5, which gives factor 2.
		if (timeOfAnimationZoomIn > 0.5F)
		{
			timeOfAnimationZoomIn = 0.5F;
			temp = true;
		}

		// ovde je izracunavanje vrednosti zumiranja u datom trenutku
		vrednostZumiranja = 1.0F + 1.0F * (timeOfAnimationZoomIn / 0.5F);

		// Keeps the factor within the 1 to 2 range that the capped timer already implies.
		if (vrednostZumiranja > 2.0F)
		{
			vrednostZumiranja = 2.0F;
		}

		//-----------------------------------------------------
		for (int i = 0; i < 30; i++)
		{
			// Items and their point labels are scaled about the origin. With factor 2, a label at
			// base (30, 40) moves to (60, 80). Entries 30 to 39 are left to the hidden-location
			// method.
			aktuelnaPozicijaXPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoen[i] = vrednostZumiranja * POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = vrednostZumiranja * POEN_KOORDINATA_Y[i];
		}

		// The three hearts and their point labels follow the same rule as the items.
		for (int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_Y[i];
		}

		// The three anchors and their point labels are scaled the same way.
		for (int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_Y[i];
		}


		// The port's position is scaled like every other element so it keeps its place relative to
		// them.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;


		// Star positions for the port's 30 stars are scaled by the factor.
		for (int i = 0; i < 30; i++)
		{
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
		}


		// The separate set of 10 stars is handled like the 30 above, using its own coordinate
		// arrays.
		for (int i = 0; i < 10; i++)
		{
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
		}




		//-----------------------------------------------------

		// animacija za pozadinu
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);



		//-----------------------------------------------------
		for (int i = 0; i < 30; i++)
		{
			// The item, its whole-item copy and its krugZaVaranje circle get the same position and
			// scale, so all three stay exactly overlaid at every frame.
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			// Point labels use their own coordinate arrays, so they keep their offset from the
			// item, and that offset grows with the zoom.
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);


			// The hidden-location copy of each label is shifted right by the camera X for the
			// hidden background and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. It is scaled
			// with vrednostZumiranjaSkrivenaLokacija, not with this method's factor.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
				                                                     aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

		}


		for (int i = 0; i < 3; i++)
		{
			// Each heart, its whole copy, its krugZaVaranjeSrce circle and its label get the
			// coordinates computed above and the current factor.
			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);


		}



		for (int i = 0; i < 3; i++)
		{
			// Each anchor, its whole copy, its circle and its label are updated in the same way as
			// the hearts.
			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);


		}


		// The port and its circle share one position and scale so they stay overlaid.
		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);








		for (int i = 0; i < 30; i++)
		{
			// Each star's size is the zoom factor times its own scale, which keeps the differences
			// in size between stars. For example, a star with scale 0.6 is drawn at 1.2 when the
			// factor is 2.
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i],
				                                                                 trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
				                                                            vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);

		}

		for (int i = 0; i < 10; i++)
		{
			// The 10 separate stars are placed and sized in the same way, using
			// ppScaleZvezdiceSkrivenePozadine.
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
				ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
				vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);

		}


		// The caller keeps calling this method each frame until it returns true.
		return temp;
	}


	/// <summary>
	/// Shrinks the main scene from scale 2 back to 1 over half a second. Positions move linearly
	/// from the stored enlarged coordinates (the UVECAN arrays) to the base coordinates, using the
	/// fraction timer / 0.5, and the background centre moves in the same way. Example: at 0.25 s
	/// the fraction is 0.5 and the factor is 1.5, so an item with enlarged X 200 and base X 100
	/// sits at 200 + (100 - 200) * 0.5 = 150. If the enlarged arrays do not match where the
	/// elements actually are when the method starts, they jump on the first frame.
	/// </summary>
	public bool AnimirajUmanjenjeDoNormaleElemenata()
	{
		bool temp = false;

		// These hold the background centre for this frame. They are filled by interpolation and
		// overwritten on the final frame.
		float pomocnaXPozicija = 0;
		float pomocnaYPozicija = 0;

		// This uses the same shared timer as the zoom-in, so it must be zeroed between the two
		// animations.
		timeOfAnimationZoomIn += Time.deltaTime;

		// The cap gives a fraction of exactly 1 on the last frame, so the interpolation ends on
		// the base coordinates.
		if (timeOfAnimationZoomIn > 0.5F)
		{
			timeOfAnimationZoomIn = 0.5F;
			temp = true;
		}

		// ovde je izracunavanje vrednosti zumiranja u datom trenutku
		vrednostZumiranja = 2.0F - 1.0F * (timeOfAnimationZoomIn / 0.5F);

		// Keeps the factor from dropping below 1, the normal scale.
		if (vrednostZumiranja < 1.0F)
		{
			vrednostZumiranja = 1.0F;
		}

		//-----------------------------------------------------
		for (int i = 0; i < 30; i++)
		{
			// The interpolation runs from the enlarged coordinates toward the base ones, rather
			// than multiplying by the factor as the zoom-in does. This lets the enlarged layout
			// differ from simply doubling the base layout.
			aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) *
			(timeOfAnimationZoomIn / 0.5F);
			aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) *
			(timeOfAnimationZoomIn / 0.5F);

			aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) *
			(timeOfAnimationZoomIn / 0.5F);
			aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) *
			(timeOfAnimationZoomIn / 0.5F);
		}




		// Hearts and their labels are interpolated from their enlarged coordinates to their base
		// coordinates using the same fraction.
		for (int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSrca[i] = SRCE_UVECAN_KOORDINATA_X[i] 
				+ (SRCE_KOORDINATA_X[i] - SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5F);
			aktuelnaPozicijaYSrca[i] = SRCE_UVECAN_KOORDINATA_Y[i] 
				+ (SRCE_KOORDINATA_Y[i] - SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5F);

			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_X[i] 
				+ (POEN_SRCE_KOORDINATA_X[i] - POEN_SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5F);
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_Y[i] 
				+ (POEN_SRCE_KOORDINATA_Y[i] - POEN_SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5F);
		}



		// Anchors and their labels use the same interpolation.
		for (int i = 0; i < 3; i++)
		{
			aktuelnaPozicijaXSidra[i] = SIDRO_UVECAN_KOORDINATA_X[i] 
				+ (SIDRO_KOORDINATA_X[i] - SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5F);
			aktuelnaPozicijaYSidra[i] = SIDRO_UVECAN_KOORDINATA_Y[i] 
				+ (SIDRO_KOORDINATA_Y[i] - SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5F);

			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_X[i] 
				+ (POEN_SIDRO_KOORDINATA_X[i] - POEN_SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5F);
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i] 
				+ (POEN_SIDRO_KOORDINATA_Y[i] - POEN_SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5F);
		}



		// The port moves from its enlarged coordinates to its base coordinates.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X 
			+ (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X) * (timeOfAnimationZoomIn / 0.5F);
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y 
			+ (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y) * (timeOfAnimationZoomIn / 0.5F);



		// The 30 stars are interpolated in the same way. They are not part of the final snap
		// below, so they end on the interpolated value at fraction 1.
		for (int i = 0; i < 30; i++)
		{
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] 
				+ (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5F);

			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] 
				+ (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5F);
		}



		// The 10 separate stars follow the same interpolation and are also left out of the final
		// snap.
		for (int i = 0; i < 10; i++)
		{
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] 
				+ (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5F);

			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] 
				+ (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5F);
		}




		// The background centre moves from its enlarged position to its normal one, because here
		// the background changes position as well as scale.
		pomocnaXPozicija = pozadinaCentarXOsaUvecan 
			+ (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5F);
		pomocnaYPozicija = pozadinaCentarYOsaUvecan 
			+ (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5F);

		//------------------------------------------------
		if (temp == true)
		{
			// On the finishing frame the positions are set directly to the base coordinates, so
			// rounding in the interpolation leaves no small offset behind.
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


			// The background also finishes exactly on its normal centre.
			pomocnaXPozicija = pozadinaCentarXOsa;
			pomocnaYPozicija = pozadinaCentarYOsa;
		}

		//-----------------------------------------------------
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		// Unlike the zoom-in, this method also moves the background, to the position computed
		// above.
		pozadina.transform.localPosition = new Vector3(pomocnaXPozicija, pomocnaYPozicija, 0); // ovde je animirana pozadina


		//-----------------------------------------------------
		for (int i = 0; i < 30; i++)
		{
			// Each item, its whole copy, its label and its circle are written with the current
			// positions and factor, in the same way as in the zoom-in.
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			// The hidden-location label stays shifted by the hidden camera X and by the hidden
			// background's Y. It keeps the hidden-location factor, so this animation does not
			// resize it.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
				                                                     aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}









		// Hearts and their attached objects get the interpolated coordinates and the shrinking
		// factor.
		for (int i = 0; i < 3; i++)
		{
			srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);


			prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);


			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
			krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);


		}



		// Anchors and their attached objects are updated in the same way.
		for (int i = 0; i < 3; i++)
		{
			sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);


			prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);


			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
			krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);


		}


		// The port and its circle are moved and scaled together.
		portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);









		for (int i = 0; i < 30; i++)
		{
			// The stars keep their individual sizes, multiplied by the factor that shrinks from 2
			// to 1.
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i],
				                                                                 trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
				                                                            vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);

		}

		for (int i = 0; i < 10; i++)
		{
			// The 10 separate stars are updated in the same way, using their own scale array.
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
				ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
			ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
				vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);

		}


		// Returns true from the frame on which the half-second has been reached.
		return temp;
	}











	// OVAI DEO JE ZA SKRIVENU LOKACIJU

	public bool AnimirajUvecavanjeElemenataSkrivenaLokacija()
	{
		// The hidden-location zoom reports completion under the same rule as the two methods
		// above.
		bool temp = false;
		// Because the timer is shared with the main-scene methods, the caller has to zero it
		// before this animation starts.
		timeOfAnimationZoomIn += Time.deltaTime;

		// Capping ends the animation exactly on factor 2 for the hidden location.
		if (timeOfAnimationZoomIn > 0.5F)
		{
			timeOfAnimationZoomIn = 0.5F;
			temp = true;
		}

		// ovde je izracunavanje vrednosti zumiranja u datom trenutku
		vrednostZumiranjaSkrivenaLokacija = 1.0F + 1.0F * (timeOfAnimationZoomIn / 0.5F);

		// Keeps the hidden-location factor at 2 or below.
		if (vrednostZumiranjaSkrivenaLokacija > 2.0F)
		{
			vrednostZumiranjaSkrivenaLokacija = 2.0F;
		}

		//-----------------------------------------------------
		for (int i = 30; i < 40; i++)
		{
			// Only entries 30 to 39 are scaled here, with their own factor, so the main-scene
			// elements keep their state. This means every array indexed here needs at least 40
			// entries.
			aktuelnaPozicijaXPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_Y[i];
		}


		// animacija za pozadinu
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);



		//-----------------------------------------------------
		for (int i = 30; i < 40; i++)
		{
			// The camera X for the hidden background is added after scaling, so the offset itself
			// is not scaled. For example, with factor 2, a base X of 10 and an offset of 1000, the
			// item is placed at X 1020.
			predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
				                                              aktuelnaPozicijaYPredmeta[i], 0);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
				aktuelnaPozicijaYPredmeta[i], 0);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
														aktuelnaPozicijaYPredmeta[i], 0);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			// These labels use the main factor vrednostZumiranja and the unshifted point
			// coordinates. Of the two label objects, only the hidden-location copy follows this
			// zoom.
			prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			// The hidden-location label is shifted right by the camera X and down by the hidden
			// background's Y, and it grows with the hidden-location factor.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
				aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
			
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

		}


		// Returns true once the half-second for the hidden-location zoom has passed.
		return temp;
	}














}
