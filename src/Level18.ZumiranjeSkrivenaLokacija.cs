/*
 * Animates and pans two scrollable scenes of a level: a main location, and a hidden location whose
 * item slots 30 to 39 are drawn with a horizontal offset of
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. One method eases the hidden scene from double scale back
 * to normal over half a second. The other two turn a left-button drag into a per-frame delta,
 * shift every tracked coordinate by it, and then copy the coordinates into the GameObjects' local
 * transforms. All three share the class's per-item position arrays and mouse fields, and they
 * always update those arrays first and write transforms afterwards. While a hint is running, the
 * pan methods ignore the drag and instead move the scene so the hinted target drifts back into a
 * box around the screen centre.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/*
 * KLASA KOJA REPREZENTUJE NIVO (ovo je primer za nivo 18)
 */
public partial class Level18 : MonoBehaviour
{
	/* 
     * [1]	ULAZAK U SKRIVENU LOKACIJU
     * Metoda koja sluzi da se animira ulazak u skrivenu pozadinu
     * Vraca true u slucaju kad se izvrsi do kraja, u drugom slucaju vraca false
     * 
	 * MODIFIKACIJA U VERZIIJ 9
     */
	public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija()
	{
		// Each call advances the zoom-out by Time.deltaTime, and the progress fraction is
		// timeOfAnimationZoomIn / 0.5. After 0.25 s the fraction is 0.5, the scale is 2 - 0.5 =
		// 1.5, and every hidden-location item sits halfway between its enlarged (UVECAN)
		// coordinate and its normal coordinate.
		bool animacijaZavrsena = false;
		// These locals shadow the fields of the same name. The fields, read through this., hold
		// the normal resting centre, while the locals hold only this frame's centre, so the fields
		// are never changed here.
		float skrivenaPozadinaCentarXOsa = 0f;
		float skrivenaPozadinaCentarYOsa = 0f;
		// This method never resets the timer, so a new run starts from whatever value it already
		// holds. Once the timer is at 0.5, every further call finishes immediately and returns
		// true.
		timeOfAnimationZoomIn += Time.deltaTime; //sabiramo koliko je proslo vremena u sekundama

		// Clamping at 0.5 keeps the fraction at most 1, so items cannot overshoot their normal
		// coordinates on a long frame. The flag marks this call as the last one.
		if (timeOfAnimationZoomIn > 0.5f) //setujemo na kraj animacije ukoliko prevazidje pola sekunde
		{
			timeOfAnimationZoomIn = 0.5f;
			animacijaZavrsena = true;
		}

		//racunamo vrednost za zumiranje
		vrednostZumiranjaSkrivenaLokacija = 2f - 1f * (timeOfAnimationZoomIn / 0.5f);
		// With the time clamped, the formula already bottoms out at 1; this guard also keeps the
		// scale from ever dropping below normal size.
		if (vrednostZumiranjaSkrivenaLokacija < 1f) vrednostZumiranjaSkrivenaLokacija = 1f;

		// Only slots 30 to 39 are interpolated, which are the items and score labels of the hidden
		// location; slots 0 to 29 are left untouched.
		for (int i = 30; i < 40; i++)
		{
			aktuelnaPozicijaXPredmeta [i] = PREDMET_UVECAN_KOORDINATA_X [i] + (PREDMET_KOORDINATA_X [i] - PREDMET_UVECAN_KOORDINATA_X [i]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPredmeta [i] = PREDMET_UVECAN_KOORDINATA_Y [i] + (PREDMET_KOORDINATA_Y [i] - PREDMET_UVECAN_KOORDINATA_Y [i]) * (timeOfAnimationZoomIn / 0.5f);

			aktuelnaPozicijaXPoen [i] = POEN_UVECAN_KOORDINATA_X [i] + (POEN_KOORDINATA_X [i] - POEN_UVECAN_KOORDINATA_X [i]) * (timeOfAnimationZoomIn / 0.5f);
			aktuelnaPozicijaYPoen [i] = POEN_UVECAN_KOORDINATA_Y [i] + (POEN_KOORDINATA_Y [i] - POEN_UVECAN_KOORDINATA_Y [i]) * (timeOfAnimationZoomIn / 0.5f);
		}

		// The background centre uses the same linear blend: the enlarged centre plus the distance
		// to the resting centre, times the progress fraction.
		skrivenaPozadinaCentarXOsa = skrivenaPozadinaCentarXOsaUvecan + (this.skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
		skrivenaPozadinaCentarYOsa = skrivenaPozadinaCentarYOsaUvecan + (this.skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);

		// On the final call every coordinate is set exactly to its target, so float rounding in
		// the blend cannot leave a small offset that later panning would carry along.
		if (animacijaZavrsena)
		{
			for (int i = 30; i < 40; i++)
			{
				aktuelnaPozicijaXPredmeta [i] = PREDMET_KOORDINATA_X [i];
				aktuelnaPozicijaYPredmeta [i] = PREDMET_KOORDINATA_Y [i];

				aktuelnaPozicijaXPoen [i] = POEN_KOORDINATA_X [i];
				aktuelnaPozicijaYPoen [i] = POEN_KOORDINATA_Y [i];
			}

			skrivenaPozadinaCentarXOsa = this.skrivenaPozadinaCentarXOsa;
			skrivenaPozadinaCentarYOsa = this.skrivenaPozadinaCentarYOsa;
		}

		// The hidden background, items, whole-item copies and hint circles all get the camera X
		// offset added when drawn, so they appear beside the main scene while their stored
		// coordinates stay relative to the hidden scene's centre.
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0f);

		for (int i = 30; i < 40; i++)
		{
			predmeti [i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0f);
			predmeti [i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

			predmetiCeli [i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0f);
			predmetiCeli [i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            //prebacivanje vrednosti pozicije prikaza poena u poziciju GameObject-a, PRIKAZ POENA
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            // The hidden-location score label is shifted by the camera X offset and lowered by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, unlike prikazPoena, which is placed at the raw
            // score coordinate.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            krugZaVaranje [i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta [i], 0f);
            krugZaVaranje [i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }

        // Returns true only from the call on which the half second has fully elapsed.
        return animacijaZavrsena;
    }

    //MODIFIKACIJA U VERZIJI 9 --> ska = SKRIVENA_LOKACIJA_ANIMACIJA
    //pomeranje svih elemenata glavne lokacije
    public void PomeriElementeZbogZumiranja()
    {
        // On the press frame, the current and previous positions both start at the pointer, so a
        // drag does not jump from wherever the pointer was last recorded. GetMouseButton is also
        // true on this frame, and its branch re-reads the same position, so the first delta is
        // still about zero.
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y; //inicijalna vrednost
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // On release, the previous and current positions are made equal so the release frame adds
        // no movement.
        if (Input.GetMouseButtonUp(0))
        {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y; //inicijalna vrednost
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        //https://docs.unity3d.com/ScriptReference/Input.GetMouseButton.html

        if (Input.GetMouseButton(0))
        {
            // While the button is held, the last stored position becomes the previous one before
            // the pointer is read again, so the difference is exactly the movement since the last
            // frame. For example, a pointer at x = 100 last frame and 112 now gives a delta of 12
            // world units.
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
        }
        else
        {
            // Without a held button the two positions are kept equal, so hovering never pans the
            // scene.
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y; //inicijalna vrednost
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        //postavljanje ogranicenja (oba else dela)
        if (mousePosY > -384f)
        {
            // Only a pointer above y = -384 produces movement; below that line the delta is forced
            // to zero, so dragging there does nothing.
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }
        else
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }

        // The horizontal limits below are derived from the screen height times this 16:9 ratio.
        float aspektFakotr = 1.7777778f;

        /*MODIFIKACIJA - HINT -> FOKUS*/
        if (hintUToku)
        {
            // During a hint, the player's drag is discarded and replaced by an automatic move
            // toward the hinted target.
            deltaMousePosX = 0f;
            deltaMousePosY = 0f;

            //gore dole levo desno - lokacije
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = aspektFakotr * VISINA_EKRANA / 2 - 150f; //150 POX namesteno okom
            // Index 100 selects the portal to the hidden location instead of an item slot, so each
            // branch reads either the item's or the portal's coordinates. The vertical box is 426
            // when the target is above centre and 234 when it is at or below centre.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                //gore dole
                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426f; //MANJE NA DOLE
                else
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f; //MANJE NA GORE
            }
            else
            {
                //gore dole
                if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426f; //MANJE NA DOLE
                else
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f; //MANJE NA GORE
            }

            float aktuelnoPomeranjeZaRedniBrojPredmeta_u_XOsi;
            float aktuelnoPomeranjeZaRedniBrojPredmeta_u_YOsi;
            // The delta is zero at this point, so these values are simply how far the target
            // currently is from the screen centre on each axis.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                aktuelnoPomeranjeZaRedniBrojPredmeta_u_XOsi = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
                aktuelnoPomeranjeZaRedniBrojPredmeta_u_YOsi = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
            }
            else
            {
                aktuelnoPomeranjeZaRedniBrojPredmeta_u_XOsi = System.Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
                aktuelnoPomeranjeZaRedniBrojPredmeta_u_YOsi = System.Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
            }


            //ako predje ogranicenje za predmet u x-osi
            if (aktuelnoPomeranjeZaRedniBrojPredmeta_u_XOsi > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
            {
                //ako je slovo na desnoj strani ekrana sa pozicijom x > 0 ide na levu stranu
                if (redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    // Outside the box, the scene moves the target back toward centre. A target on
                    // the right moves left at 1000 units per second; a target on the left or at
                    // zero moves right at MAX_POMERAJ_JURENJA_HINTA per second. Scaling by
                    // Time.deltaTime keeps the speed independent of frame rate.
                    if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                        deltaMousePosX = -1000 * Time.deltaTime;
                    //ako je slovo na levoj strani ekrana sa pozicijom x < 0 ide na desnu stranu
                    else
                        deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
                else
                {
                    if (aktuelnaPozicijaXPortaDoSkrivenePozadine > 0)
                        deltaMousePosX = -1000 * Time.deltaTime;
                    //ako je slovo na levoj strani ekrana sa pozicijom x < 0 ide na desnu stranu
                    else
                        deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
            }

            //ako predje ogranicenje za predmet u y-osi
            if (aktuelnoPomeranjeZaRedniBrojPredmeta_u_YOsi > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
            {
                //ako je slovo na gornjoj strani ekrana sa pozicijom y > 0 ide na donju stranu
                if (redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    // The vertical case works the same way: a target above centre is moved down,
                    // and one at or below centre is moved up.
                    if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                        deltaMousePosY = -1000 * Time.deltaTime;
                    //ako je slovo na donjoj strani ekrana sa pozicijom y < 0 ide na gornju stranu
                    else
                        deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
                else
                {
                    if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
                        deltaMousePosY = -1000 * Time.deltaTime;
                    //ako je slovo na donjoj strani ekrana sa pozicijom y < 0 ide na gornju stranu
                    else
                        deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
            }
        }


        //ogranicavanje max hodanja kroz prostor u x-osi
        if (pozadinaCentarXOsa + deltaMousePosX > aspektFakotr * VISINA_EKRANA / 2f)
        {
            // The delta is trimmed so the background centre lands exactly on the limit instead of
            // passing it; with a limit of 682 and a centre at 680, a delta of 10 becomes 2.
            // Because this clamp runs after the hint logic, it also bounds hint-driven moves.
            deltaMousePosX = aspektFakotr * VISINA_EKRANA / 2f - pozadinaCentarXOsa;
        }

        if (pozadinaCentarXOsa + deltaMousePosX < -aspektFakotr * VISINA_EKRANA / 2f)
        {
            deltaMousePosX = -aspektFakotr * VISINA_EKRANA / 2f - pozadinaCentarXOsa;
        }

        //ogranicavanje max hodanja kroz prostor u y-osi samo za y-osu
        if (pozadinaCentarYOsa + deltaMousePosY > VISINA_EKRANA / 2f)
        {
            // The vertical limit is half the screen height in either direction, with no aspect
            // factor.
            deltaMousePosY = VISINA_EKRANA / 2f - pozadinaCentarYOsa;
        }

        if (pozadinaCentarYOsa + deltaMousePosY < -VISINA_EKRANA / 2f)
        {
            deltaMousePosY = -VISINA_EKRANA / 2f - pozadinaCentarYOsa;
        }

        // Every element of the main location is shifted by the same final delta, so their
        // positions relative to the background never change.
        pozadinaCentarXOsa += deltaMousePosX;
        pozadinaCentarYOsa += deltaMousePosY;
        aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
        aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;

        // Thirty port stars and ten further pp stars move with the scene; their arrays are shifted
        // in place every frame.
        for (int i = 0; i < 30; i++)
        {
            trenutnaPozicijaXZvezdiceSkrivenePozadine [i] += deltaMousePosX;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
        }

        for (int i = 0; i < 10; i++)
        {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
        }

        //za VARANJE
        for (int i = 0; i < 30; i++)
        {
            // Only slots 0 to 29 belong to the main location here; hidden-location slots 30 to 39
            // are moved by the other pan method.
            aktuelnaPozicijaXPredmeta [i] += deltaMousePosX;
            aktuelnaPozicijaYPredmeta [i] += deltaMousePosY;

            aktuelnaPozicijaXPoen [i] += deltaMousePosX;
            aktuelnaPozicijaYPoen [i] += deltaMousePosY;
        }
             
        //MODIFIKACIJA U VERZIJI 9 --> ska = SKRIVENA_LOKACIJA_ANIMACIJA
        for (int i = 0; i < 3; i++)
        {
            // Three hearts and three anchors each keep their own position and score-label arrays,
            // which must be shifted alongside the items.
            aktuelnaPozicijaXSrca [i] += deltaMousePosX;
            aktuelnaPozicijaYSrca [i] += deltaMousePosY;

            aktuelnaPozicijaXPoenSrce [i] += deltaMousePosX;
            aktuelnaPozicijaYPoenSrce [i] += deltaMousePosY;
        }

        for (int i = 0; i < 3; i++)
        {
            aktuelnaPozicijaXSidra [i] += deltaMousePosX;
            aktuelnaPozicijaYSidra [i] += deltaMousePosY;

            aktuelnaPozicijaXPoenSidro [i] += deltaMousePosX;
            aktuelnaPozicijaYPoenSidro [i] += deltaMousePosY;
        }

        //prebacivanje koordinata trenutne pozicije u poziciju GameObject-a, tj. pomeranje elemenata po osama
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);

        // Items, whole copies and hint circles share one stored position. The hidden-location
        // score label is still refreshed from these slots, using the camera offset and vertical
        // drop.
        for (int i = 0; i < 30; i++)
        {
            predmeti [i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0f);
            predmetiCeli [i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0f);
            krugZaVaranje [i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta [i], aktuelnaPozicijaYPredmeta [i], 0f);

            prikazPoena [i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen [i], aktuelnaPozicijaYPoen [i], 0f);
            prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
        }

        //MODIFIKACIJA U VERZIJI 9 --> ska = SKRIVENA_LOKACIJA_ANIMACIJA
        for (int i = 0; i < 3; i++)
        {
            srce [i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0f);
            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            krugZaVaranjeSrce [i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca [i], aktuelnaPozicijaYSrca [i], 0f);
            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro [i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0f);
            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            krugZaVaranjeSidro [i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra [i], aktuelnaPozicijaYSidra [i], 0f);
            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0f);
        }

        // The portal and its hint circle follow the same accumulated portal coordinates that the
        // hint check above reads.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine [i], trenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0f);
            // Each star's scale is the shared zoom value times that star's own factor, so the
            // stars are rescaled every frame as well as moved.
            zvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine [i], 1);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0f);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], 1);
        }
    }

    /*
     * Metoda koja sluzi da se pomere svi elementi na ekranu, zbog efekta zumiranja,
     * s tim sto je ova funkcija mnogo pojednostavljena u poredjenju sa prethodnom
     * 
     * Ova metoda je uradjena za verziju 9
     */
    public void PomeriElementeZbogZumiranjaSkrivenaLokacija()
    {
        // Input handling matches the main pan method: press, release and idle frames keep the
        // previous and current pointer equal, and only held frames produce a difference.
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y; //inicijalna vrednost
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        if (Input.GetMouseButtonUp(0))
        {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y; //inicijalna vrednost
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        //https://docs.unity3d.com/ScriptReference/Input.GetMouseButton.html

        if (Input.GetMouseButton(0))
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
        }
        else
        {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y; //inicijalna vrednost
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        //postavljanje ogranicenja (oba else dela)
        if (Mathf.Abs(mousePosX) <= 512f && Mathf.Abs(mousePosY) <= 384f)
        {
            // Here the drag counts only while the pointer lies inside a box of ±512 by ±384 world
            // units; outside it the delta is zero.
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }
        else
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }

        if (hintUToku)
        {
            // The hint behaviour matches the main pan method, but with fixed limits of 362
            // horizontally and 234 vertically. The target is always read from the item arrays,
            // with no portal case.
            deltaMousePosX = 0f;
            deltaMousePosY = 0f;

            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 362f;

            if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
            else
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;

            float aktuelnoPomeranjeZaRedniBrojPredmeta_u_XOsi = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
            float aktuelnoPomeranjeZaRedniBrojPredmeta_u_YOsi = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);

            //ako predje ogranicenje za predmet u x-osi
            if (aktuelnoPomeranjeZaRedniBrojPredmeta_u_XOsi > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
            {
                //ako je slovo na desnoj strani ekrana sa pozicijom x > 0 ide na levu stranu
                if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    deltaMousePosX = -1000 * Time.deltaTime;
                //ako je slovo na levoj strani ekrana sa pozicijom x < 0 ide na desnu stranu
                else
                    deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
            }

            //ako predje ogranicenje za predmet u y-osi
            if (aktuelnoPomeranjeZaRedniBrojPredmeta_u_YOsi > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
            {
                //ako je slovo na gornjoj strani ekrana sa pozicijom y > 0 ide na donju stranu
                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    deltaMousePosY = -1000 * Time.deltaTime;
                //ako je slovo na donjoj strani ekrana sa pozicijom y < 0 ide na gornju stranu
                else
                    deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
            }
        }


        //gore dole levo desno
        float max = 512f;
        // The hidden background centre is clamped to ±512 horizontally and ±384 vertically. A
        // centre at 500 with a delta of 20 would reach 520, so the delta becomes 12 and the centre
        // stops at 512.
        if (skrivenaPozadinaCentarXOsa + deltaMousePosX > max)
        {
            deltaMousePosX = max - skrivenaPozadinaCentarXOsa;
        }

        if (skrivenaPozadinaCentarXOsa + deltaMousePosX < -max)
        {
            deltaMousePosX = -max - skrivenaPozadinaCentarXOsa;
        }

        max = 384f;
        if (skrivenaPozadinaCentarYOsa + deltaMousePosY > max)
        {
            deltaMousePosY = max - skrivenaPozadinaCentarYOsa;
        }

        if (skrivenaPozadinaCentarYOsa + deltaMousePosY < -max)
        {
            deltaMousePosY = -max - skrivenaPozadinaCentarYOsa;
        }

        // The background centre and slots 30 to 39 are shifted by the same clamped delta, keeping
        // the items fixed relative to the hidden background.
        skrivenaPozadinaCentarXOsa += deltaMousePosX;
        skrivenaPozadinaCentarYOsa += deltaMousePosY;

        for (int i = 30; i < 40; i++)
        {
            aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
            aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;

            aktuelnaPozicijaXPoen[i] += deltaMousePosX;
            aktuelnaPozicijaYPoen[i] += deltaMousePosY;
        }

        // Stored coordinates are relative to the hidden scene, so the camera X offset is added
        // only when writing transforms. The background sits at z 1, behind the items at z 0.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);

        for (int i = 30; i < 40; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);

            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
            // As in the zoom animation, prikazPoena is written without the offset, while the
            // hidden-location label gets both the offset and the vertical drop.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
        }
    }
}
