/*
 * Drives three half-second zoom animations for the level, each advanced by one call per frame that
 * adds Time.deltaTime to the shared timeOfAnimationZoomIn, clamps it at 0.5 and returns true once
 * the timer has passed 0.5. The main-scene zoom-in scales the background and moves each main-image
 * item, heart, anchor, port, krugZaVaranje circle and star by multiplying its base coordinates by
 * a factor running from 1 to 2. The zoom-out interpolates from the enlarged (UVECAN) coordinate
 * tables back to the base ones and also slides the background center. The hidden-location zoom-in
 * scales, with its own factor, only the items from the main-image count up to the total count,
 * shifted by the hidden-background camera X. All three write the same current-position arrays and
 * zoom fields, and none resets the timer, so it has to be back at zero before each animation
 * starts.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour {

    //***********************************************************''
    //    ANIMIRAJ UVECAVANJE ELEMENATA I PRIKAZI DA SU KLIKNUTI''
    //***********************************************************''

    //OVO TABELARNO ODREDJUJE KADA JE ZAVRSENA ANIMACIJA UVECAVANJA ELEMENATA I KADA PRELAZIMO NA SKRIVENU POZADINU
    public bool AnimirajUvecavanjeElemenata()
    {
        // One frame of the main-scene zoom-in. Positions are recomputed from the base tables on
        // every call rather than nudged from last frame's values, so no error builds up across
        // frames.
        bool animacijaZavrsena = false;
        // Accumulates elapsed time. If Time.deltaTime is zero, as when the time scale is 0, the
        // animation neither advances nor finishes.
        timeOfAnimationZoomIn += Time.deltaTime;
        // The test is strictly greater. A timer that lands exactly on 0.5 renders the final frame
        // but reports unfinished until the next call pushes it past.
        if (timeOfAnimationZoomIn > 0.5f)
        {
            // Clamping keeps the progress ratio t/0.5 at no more than 1, so an overshooting frame
            // renders the end state. For example, 0.48 + 0.05 = 0.53 becomes 0.5.
            timeOfAnimationZoomIn = 0.5f;
            animacijaZavrsena = true;
        }

        //NA OVAJ NACIN SE MENJA VELICINA I PRIBLIZAVANJE POZADINA I BITNIH DELOVA, MI SKALIRAMO PREKO VRENDOSTI VAR PUTEM FORMULE IZNAD DO 2
        vrednostZumiranja = 1.0f + 1.0f * (timeOfAnimationZoomIn / 0.5f);
        // The factor grows linearly from 1 to 2 over half a second. At t = 0.25 it is 1 + 0.25/0.5
        // = 1.5, and the clamp keeps it at 2 or below.
        if (vrednostZumiranja > 2.0f)
        {
            vrednostZumiranja = 2.0f;
        }

        //ODVOJENO JE RACUNANJE ZA SVAKI PROBOJ PRSTENA, ZA SRCE,SIDRO,PREDMETE,POENE SVAKI PONAOSOB PREMA FORMULI ISPOD
        //PREDMETI SA NJIHOVIM POENIMA,KOJI SU U PRVOJ POZADINI
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            // Scaling is about the local origin. An item based at (100, -40) is placed at (150,
            // -60) when the factor is 1.5, so the gaps between items grow in step with the
            // background.
            aktuelnaPozicijaXPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_Y[i];

            // Point labels use their own base tables but the same factor, so their offset from the
            // item is doubled by the end of the animation.
            aktuelnaPozicijaXPoen[i] = vrednostZumiranja * POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = vrednostZumiranja * POEN_KOORDINATA_Y[i];
        }
        //SRCA
        for (int i = 0; i < 3; i++)
        {
            // Hearts are hard-coded to three, so their base and current arrays must hold at least
            // three entries.
            aktuelnaPozicijaXSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_Y[i];
        }
        //SIDRA
        for (int i = 0; i < 3; i++)
        {
            // Anchors use the same fixed count of three and the same multiply-by-factor rule as
            // hearts.
            aktuelnaPozicijaXSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_Y[i];
        }

        //PORT DO SKRIVENE POZADINE
        aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        // The single port has scalar coordinates and is scaled about the origin like the arrays.
        aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        //RACUNANJE ZA ZVEDICE KOJE SU PORTOVI DO SKRIVENE POZADINE
        for (int i = 0; i < 30; i++)
        {
            // Thirty star positions are scaled here. The bound is fixed, so both the base tables
            // and the current arrays need at least 30 entries.
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];

        }
        //RACUNANJE ZA ZVEZDICE PORTOVA KOJI SE NALAZE OD PONISTI POTEZ
        for (int i = 0; i < 10; i++)
        {
            // The ten stars of the second set follow the same rule with their own pp tables, which
            // need at least ten entries.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
        }

        //ZUMIRANJE POZADINE PRIKAZA
        pozadina.transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

        //SVIM PREDMETIMA KOJI SE NALAZE U PRVOJ POZADINI RELOKUJ POZICIJU I SKALIRAJ POZADINU
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {

            //cilindri
            predmeti[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            // Each object gets the same factor on X and Y and 1 on Z, so its sprite grows with its
            // position and stays aligned with the scaled background.
            predmeti[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //cilindri celi
            predmetiCeli[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            // The whole version is placed exactly on top of the item, with the same position and
            // scale.
            predmetiCeli[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //krug za varanja 
            krugZaVaranje[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            // The krugZaVaranje circle also shares the item's position and scale.
            krugZaVaranje[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //predmeti sa poenima
            prikazPoena[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
            // Labels use the label positions computed above, not the item positions.
            prikazPoena[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //predmeti sa poenima koji se nalaze na vrhu skrivene pozadine
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
            // The hidden-location copy of each label is shifted right by
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. It is scaled by
            // vrednostZumiranjaSkrivenaLokacija, which this method never changes.
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

        }
        //SVIM SRCIMA KOJI SU U GLAVNOJ POZADINI SE RELOKUJE NA VECI PLATNO
        for (int i = 0; i < 3; i++)
        {
            //srca
            srce[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            // Heart, whole heart and krugZaVaranjeSrce share the heart position computed above.
            // Only the heart label uses its own label position.
            srce[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //zuto srce
            srceCelo[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            srceCelo[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //poeni sa srcem
            prikazPoenaSrce[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0f);
            // The heart label scales with the same factor, so its offset from the heart widens
            // along with everything else.
            prikazPoenaSrce[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //krug za varanje za srce
            krugZaVaranjeSrce[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            krugZaVaranjeSrce[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        //SVIM SIDRIMA KOJA SU U GLAVNOJ POZADINI SE RELOKUJE NA VECI PLATNO
        for (int i = 0; i < 3; i++)
        {
            //sidro
            sidro[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            // Anchors repeat the heart pattern: sidro, sidroCelo and krugZaVaranjeSidro share one
            // position, and the label has its own.
            sidro[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //sidro celo
            sidroCelo[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            sidroCelo[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //poeni sa sidrom
            prikazPoenaSidro[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0f);
            prikazPoenaSidro[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //krug za varanje za sidro
            krugZaVaranjeSidro[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            krugZaVaranjeSidro[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        //PORT DO SKRIVENE POZADINE
        portDoSkrivenePozadine.transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
        // The port and krugZaVaranjePortaSkrivenePozadine share one position and scale, so they
        // move as one.
        portDoSkrivenePozadine.transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        //KRUG ZA VARANJE ZA PORT DO SKRIVENE POZADINE
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

        //RELOKACIJA ZA NIZ ZVEZDICA KOJE SU U PORTOVIMA DO SKRIVENE POZADINE
        for (int i = 0; i < 30; i++)
        {
            // The two-argument Vector3 leaves Z at 0, matching the other objects.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new UnityEngine.Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i]);
            // Each star keeps its own size ratio from scaleZvezdiceSkrivenePozadine. A star with
            // ratio 0.6 at factor 1.5 is drawn at 0.9.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1.0f);
        }
        //RELOKACIJA ZA NIZ ZVEDICA PORTA PONISTI POTEZ OD SKRIVENE POZADINE
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new UnityEngine.Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]);
            // The second star set applies the same per-star ratio rule using
            // ppScaleZvezdiceSkrivenePozadine.
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
        }

        //NA KRAJU RETURN DA LI JE PROSLA ANIMACIJA
        return animacijaZavrsena;
    }


    
    //**********************************************************''
    //    ANIMIRAJ UMANJENJE ELEMENATA I PRIKAZUJE DA SU KLIKNUTI''
    //**********************************************************''
    public bool AnimirajUmanjenjeDoNormaleElemenata()
    {
        // One frame of the reverse animation. It shares timeOfAnimationZoomIn with the zoom-in, so
        // if the timer still holds 0.5 this call finishes at once with the factor already at 1.
        bool animacijaZavrsena = false;
        // Local X of the background center for this frame. Unlike the zoom-in, the shrink moves
        // the background as well as scaling it.
        float trenutniCentarZaUvecavanjePozadine = .0f; //platno se uvecava od centra, centar je osa
        // Holds the Y of the background center for this frame, paired with the X above.
        float anzagijeraj = .0f;
        timeOfAnimationZoomIn += Time.deltaTime;
        // The timer is clamped the same way as in the zoom-in, so the progress ratio used below
        // never exceeds 1.
        if (timeOfAnimationZoomIn > 0.5f)
        {
            timeOfAnimationZoomIn = 0.5f;
            animacijaZavrsena = true;
        }
        //OVDE SE SMANJUJE SLIKA PREKO FORMULE ISPOD
        vrednostZumiranja = 2.0f - 1.0f * (timeOfAnimationZoomIn / 0.5f);
        // The factor falls from 2 to 1. At t = 0.125 it is 2 - 0.25 = 1.75.
        if (vrednostZumiranja < 1.0f)
        {
            vrednostZumiranja = 1.0f;
        }

        //ZA PREDMETE I NJIHOVE POENE U GLAVNOJ POZADINI
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            // Positions are not divided back down. Each goes linearly from its UVECAN table value
            // to its base value, so the UVECAN tables decide where the shrink starts. With a start
            // of 200 and a base of 100, t = 0.125 gives 200 + (100 - 200) * 0.25 = 175.
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
          
            // Labels interpolate between their own pair of tables in the same way.
            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        //SAD ZA SRCA
        for (int i = 0; i < 3; i++)
        {
            // Hearts and their labels follow the same start-to-base interpolation, three entries
            // each.
            aktuelnaPozicijaXSrca[i] = SRCE_UVECAN_KOORDINATA_X[i] + (SRCE_KOORDINATA_X[i] - SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYSrca[i] = SRCE_UVECAN_KOORDINATA_Y[i] + (SRCE_KOORDINATA_Y[i] - SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);

            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_X[i] + (POEN_SRCE_KOORDINATA_X[i] - POEN_SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_Y[i] + (POEN_SRCE_KOORDINATA_Y[i] - POEN_SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        //SAD SIDRA
        for (int i = 0; i < 3; i++)
        {
            // Anchors and their labels interpolate in the same way.
            aktuelnaPozicijaXSidra[i] = SIDRO_UVECAN_KOORDINATA_X[i] + (SIDRO_KOORDINATA_X[i] - SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYSidra[i] = SIDRO_UVECAN_KOORDINATA_Y[i] + (SIDRO_KOORDINATA_Y[i] - SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);

            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_X[i] + (POEN_SIDRO_KOORDINATA_X[i] - POEN_SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i] + (POEN_SIDRO_KOORDINATA_Y[i] - POEN_SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        //SAD PORTOVE DO SKRIVENE POZADINE
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X) * (timeOfAnimationZoomIn / 0.5f);
        // The port moves from its enlarged coordinates to its base ones.
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y) * (timeOfAnimationZoomIn / 0.5f);

        //ZA ZVEZDICE PORTA DO SKRIVENE POZADINE
        for (int i = 0; i < 30; i++)
        {
            // Star positions interpolate from the tables too. Star sizes are not interpolated from
            // a table; they come later from the factor times each star's ratio.
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);

        }

        //ZA ZVERDICE PORT PONISTI POTEZ OD SKRIVENE POZADINE
        for (int i = 0; i < 10; i++)
        {
            // The ten stars of the second set interpolate with their own pp tables.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);

        }

        //ZA POZADINU SE DRUGAKIJE RACUNA
        trenutniCentarZaUvecavanjePozadine = pozadinaCentarXOsaUvecan + (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
        // The background center slides between its enlarged and normal values while the background
        // shrinks. With an enlarged X of -200 and a normal X of 0, t = 0.25 gives -100.
        anzagijeraj = pozadinaCentarYOsaUvecan + (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);




        //OVO NA KRAJU ZAJEDNICKOG UMANJENJA, RACUNANJA SVIH POZICIJA ELEMENATA, I POTISKIVANJA U NORMALNU POZICIJU
        if (animacijaZavrsena)
        {

            //ovde se na normalan prikaz relocira elemente, rekao da je animacija gotova
            //PREDMETI I NJIHOVI POENI GLAVNA POZADINA
            for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
            {
                // On the finishing frame the interpolated values are overwritten with the base
                // tables. The resting positions are then exactly the base values, not the result
                // of float arithmetic.
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }
            //SAD SRCA
            for (int i = 0; i < 3; i++)
            {
                // Hearts and their labels are snapped to their base coordinates.
                aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
            }
            //SAD SIDRA
            for (int i = 0; i < 3; i++)
            {
                // Anchors and their labels are snapped to their base coordinates.
                aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
            }
            //SAD PORTOVE DO SKRIVENE POZADINE
            aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
            // The port is snapped to its base position.
            aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
            //ZA POZADINU SE DRUGAKIJE RACUNA
            trenutniCentarZaUvecavanjePozadine = pozadinaCentarXOsa;
            // The background center is snapped to its normal values. Star positions are not part
            // of this snap and keep their interpolated values.
            anzagijeraj = pozadinaCentarYOsa;

        }

        
                                                            //OVDE SE VRSI RELOKACIJA ELEMENATA ZA PRIKAZ NA GLAVNOJ POZADINI
        pozadina.transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        // Background scale and position are applied here, using the snapped values on the last
        // frame.
        pozadina.transform.localPosition = new UnityEngine.Vector3(trenutniCentarZaUvecavanjePozadine, anzagijeraj);
        //PREDMETI GLAVNA POZADINA
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            //predmeti
            predmeti[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            // Only main-image items, those below
            // UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, get the shrinking factor.
            // Hidden-background items are left as they are.
            predmeti[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //predmeti celi
            predmetiCeli[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            predmetiCeli[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //predmeti sa poenima
            prikazPoena[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
            prikazPoena[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //predmeti sa poenima u skrivenoj lokaciji
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
            // Hidden-location labels follow the main label positions with the fixed X and Y
            // offsets. Their scale stays at vrednostZumiranjaSkrivenaLokacija, which this method
            // does not change.
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
            //donji krug za varanje i skalirani
            krugZaVaranje[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            // The krugZaVaranje circle shares the item's position and shrinks with it.
            krugZaVaranje[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        //SRCA
        for (int i = 0; i < 3; i++)
        {
            //srca
            srce[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            // Hearts, whole hearts, heart labels and heart circles are placed from the values
            // computed or snapped above.
            srce[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //srca celo
            srceCelo[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            srceCelo[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //poeni srca
            prikazPoenaSrce[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0f);
            prikazPoenaSrce[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //krug za varanje srce
            krugZaVaranjeSrce[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            krugZaVaranjeSrce[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        //SIDRA
        for (int i = 0; i < 3; i++)
        {
            //sidro
            sidro[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            // Anchors are placed the same way as hearts.
            sidro[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //sidro celo
            sidroCelo[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            sidroCelo[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //poeni sidro
            prikazPoenaSidro[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0f);
            prikazPoenaSidro[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //sidro krug za varanje
            krugZaVaranjeSidro[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            krugZaVaranjeSidro[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        //PORT DO SKRIVENE POZADINE
        portDoSkrivenePozadine.transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
        // The port and its circle take the port position and the shrinking factor.
        portDoSkrivenePozadine.transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        //KRUG ZA VARANJE ZA PORT DO SKRIVENE POZADINE
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

        //RELOKACIJA ZA SVE ZVEZDICE KOJE SU PORTOVI DO SKRIVENE POZADINE
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new UnityEngine.Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i]);
            // Star size is the shrinking factor times the per-star ratio. A ratio of 0.6 at factor
            // 1.75 gives 1.05.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1.0f);
        }
        //RELOKACIJA ZVERDICA PORTA PONISTI POTEZ
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new UnityEngine.Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]);
            // The second star set uses the same rule with ppScaleZvezdiceSkrivenePozadine.
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
        }




        //NA KRAJU VRACA DA LI JE ANIMACIJA GOTOVA
            return animacijaZavrsena;
        }

    //******************************************''
    //    ANIMIRAJ UVECAVANJE ELEMENATA SKRIVENE POZADINE I PRIKAZI DA SU KLIKNUTI''
    //*******************************************''
    public bool AnimirajUvecavanjeElemenataSkrivenaLokacija()
    {
        // One frame of the hidden-background zoom-in. It advances the same shared timer but drives
        // its own factor, vrednostZumiranjaSkrivenaLokacija, which the main-scene methods also use
        // to size the hidden-location labels.
        bool animacijaZavrsena = false;
        timeOfAnimationZoomIn += Time.deltaTime;
        if (timeOfAnimationZoomIn > 0.5f)
        {
            timeOfAnimationZoomIn = 0.5f;
            // The timer reports finished only after passing 0.5, as in the other two methods.
            animacijaZavrsena = true;
        }

        //ZUMIRANJE NOVIH ELEMENATA, uvecanje do 2
        vrednostZumiranjaSkrivenaLokacija = 1.0f + 1.0f * (timeOfAnimationZoomIn / 0.5f);
        // The factor runs from 1 to 2 like the main one. At t = 0.4 it is 1 + 0.4/0.5 = 1.8.
        if (vrednostZumiranjaSkrivenaLokacija > 2.0f)
        {
            vrednostZumiranjaSkrivenaLokacija = 2.0f;
        }
        //racunanje NOVINA ELEMENATA
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            // Only indices from UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI up to
            // UKUPAN_BROJ_PREDMETA are handled here. If the two counts are equal, both loops do
            // nothing and only the hidden background is scaled.
            aktuelnaPozicijaXPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_Y[i];

            // Label positions are scaled by the hidden factor, with no offset added at this stage.
            aktuelnaPozicijaXPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_Y[i];
        }
        //ZUMIRANJE POZADINE
        skrivenaPozadina.transform.localScale = new UnityEngine.Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        //relokacija za nove posebne elemente
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) 
        {
            //novi cilindri
            predmeti[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            // Items are shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU after scaling, so
            // the scaling is about the hidden background's own origin. A base X of 50 at factor 2
            // with an offset of 1000 lands at 1100.
            predmeti[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
            //cilindri celi
            predmetiCeli[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            // The whole version takes the same shifted position and hidden-location scale as the
            // item.
            predmetiCeli[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
            //krugovi za varanje
            krugZaVaranje[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            // The krugZaVaranje circle also takes the shifted position and hidden-location scale.
            krugZaVaranje[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
            //predmeti sa poenima
            prikazPoena[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
            prikazPoena[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            //predmeti sa poenima skrivene lokacije
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new UnityEngine.Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
            // These labels get the camera X offset and the downward
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE shift, the same placement the main-scene
            // methods use for this array.
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

        }

        //na kraju vraca da li je animacija gotova
        return animacijaZavrsena;
    }
}
