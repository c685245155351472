using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour {

    private const float NORMALNA_VREDNOST = 1f;
    private const float NULTA_VREDNOST = 0f;
    private const float DEFAULT_DUBINA = 1f;
    private const int INDEKS_NULA = 0;
    private const int KORISTI_PRVU_MUSTRU = 0;
    private const float CENTAR_X_OSA_POZADINE = 0f;
    private const float CENTAR_Y_OSA_POZADINE = 0f;
    private const int BROJ_NIVOA_TEZINE_SAKRIVENOG_PREDMETA = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI;
    private const int VELICINA_SKRIVENE_LOKACIJE = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI;
    private const int BROJ_SKUPLJENIH_PREDMETA = UKUPAN_BROJ_SRCA;
    private const int BROJ_SANSI_ZA_HINT = BROJ_ZVEZDICA_ZA_HINT;
    private const float ZVEZDICA_ZA_HINT_START_X_OSA = -923f;
    private const float ZVEZDICA_ZA_HINT_START_Y_OSA = -485f;
    private const float ZVEZDICA_POEN_POCETNA_X_OSA = 0f;
    private const float ZVEZDICA_POEN_POCETNA_Y_OSA = 0f;
    private const float TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X = LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X;
    private const float LEAVE_CURRENT_LEVEL_MENI_NULTI_RED_KOORDINATA_Y = LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y;
    private const float SEKUNDE_ANIMACIJE_ZA_ODLAZAK_SA_TEKUCEG_LEVELA = UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL;
    private const float SEKUNDE_ANIMACIJE_ZA_GUBITAK_IGRE_USLED_ISTEKA_VREMENA = UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP;
    private const float TIME_OF_ANIMATION_ZA_ODLAZAK_SA_TEKUCEG_LEVELA_NA_NULTI_LEVEL = 0f;
    private const float TIME_OF_ANIMATION_ZA_GUBITAK_IGRE_USLED_ISTEKA_VREMENA_NA_NULU = 0f;

    private enum DubinaMenija { _0, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10 }     // redovi textUMeniju
    private enum TipDugmeta { NO_SAMPL = 0, SAMPL = 1 }                          // mustra dugmeta: obicna, osvetljena
    private enum IndexPritisnutogDugmeta { NULTA_DUBINA_MENIJA = 0, LEAVE_CURRENT_LEVEL_YES = 1, LEAVE_CURRENT_LEVEL_NO = 2, TIMES_UP_TRY_AGAIN = 1 }
    private enum eGameMode { TRADITIONAL = 0 }                                   // currentPlayerTimedRelaxedMode: 0 timed
    private enum eNadjenost { BROJ_NADJENOSTI = 3 }                              // srca i sidra u levelu


    //Funkcija IskljuciZumiranje() vraca sadrzaj skripte na pocetno stanje
    //Koristi se kada je potrebno ponovo pokrenuti nivo iz pocetka
    public void IskljuciZumiranje()
    {
        // Both zoom values go back to NORMALNA_VREDNOST before any scale is set below, because
        // every localScale in this method is built from them.
        vrednostZumiranja = NORMALNA_VREDNOST;
        vrednostZumiranjaSkrivenaLokacija = NORMALNA_VREDNOST;
        zumiranjeUkljuceno = false;
        zumiranjeUkljucenoSkrivenaLokacija = false;

        //Promenljiva prikazi sluzi za mustru koja je prikazana na dugmetu zoomIn
        int prikazi = KORISTI_PRVU_MUSTRU;
        int prikaziSkrivenaLokacija = KORISTI_PRVU_MUSTRU;

        // These helpers run before the positions are set; the position loops only move objects,
        // and the animation and score state is reset here.
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        PreuzmiPocetnePozicijePredmeta();
        PostaviSkaliranjeIspisaPredmeta();

        // The stored centre of each background is reset as well as the transform, so later zoom or
        // pan code that reads these fields starts from the same centre.
        pozadinaCentarXOsa = CENTAR_X_OSA_POZADINE;
        pozadinaCentarYOsa = CENTAR_Y_OSA_POZADINE;

        skrivenaPozadinaCentarXOsa = CENTAR_X_OSA_POZADINE;
        skrivenaPozadinaCentarYOsa = CENTAR_Y_OSA_POZADINE;

        // Promena koordinata za pozadinu
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, DEFAULT_DUBINA);
        // Promena velicine pozadine (parametar za zumiranje)
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);

        // Promena koordinata za skrivenu pozadinu
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, DEFAULT_DUBINA);
        // Promena velicine skrivene pozadine (parametar za zumiranje)
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, DEFAULT_DUBINA);


        // Promena mustre na dugmetu zoomIn
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[prikazi].GetComponent<SpriteRenderer>().sprite;
        // Both zoom buttons get the first pattern, matching the zoom being turned off above.
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[prikaziSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;


        // Promena koordinata za trazene objekte u levelu
        for (int i = INDEKS_NULA; i < BROJ_NIVOA_TEZINE_SAKRIVENOG_PREDMETA; ++i)
        {
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], DEFAULT_DUBINA);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);

            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], DEFAULT_DUBINA);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);
        }

        // Promena koordinata za trazene objekte u skrivenoj lokaciji
        for (int i = BROJ_NIVOA_TEZINE_SAKRIVENOG_PREDMETA; i < BROJ_NIVOA_TEZINE_SAKRIVENOG_PREDMETA + VELICINA_SKRIVENE_LOKACIJE; ++i)
        {
            // The stored X is moved by the hidden camera offset, while Y is used as stored.
            predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], DEFAULT_DUBINA);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, DEFAULT_DUBINA);

            predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], DEFAULT_DUBINA);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, DEFAULT_DUBINA);
        }

        // Promena koordinata za srce
        for (int i = INDEKS_NULA; i < BROJ_SKUPLJENIH_PREDMETA; ++i)
        {
            // Each heart and its whole version are placed on the same point, so they stay lined
            // up.
            srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], DEFAULT_DUBINA);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);
            srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], DEFAULT_DUBINA);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);
        }

        // Promena koordinata za sidro
        for (int i = INDEKS_NULA; i < BROJ_SKUPLJENIH_PREDMETA; ++i)
        {
            // Anchors follow the same rule as hearts, with a whole copy put on the same point.
            sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], DEFAULT_DUBINA);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);
            sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], DEFAULT_DUBINA);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);
        }


        // Promena koordinata porta do skrivene pozadine
        portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, DEFAULT_DUBINA);
        // The port is placed at its stored point and scaled with the main zoom value.
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);


        // Promena koordinata za krug za varanje porta skrivene pozadine
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, DEFAULT_DUBINA);
        // The port's circle uses the port coordinates, so it stays on top of the port.
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);


        // Promena koordinata za krugove za varanje
        for (int i = INDEKS_NULA; i < BROJ_NIVOA_TEZINE_SAKRIVENOG_PREDMETA; ++i)
        {
            // Each circle takes its object's coordinates, so the circle at index i sits over
            // object i.
            krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], DEFAULT_DUBINA);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);
        }
        for (int i = INDEKS_NULA; i < VELICINA_SKRIVENE_LOKACIJE; ++i)
        {
            krugZaVaranje[BROJ_NIVOA_TEZINE_SAKRIVENOG_PREDMETA + i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[BROJ_NIVOA_TEZINE_SAKRIVENOG_PREDMETA + i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i + BROJ_NIVOA_TEZINE_SAKRIVENOG_PREDMETA], DEFAULT_DUBINA);
            krugZaVaranje[BROJ_NIVOA_TEZINE_SAKRIVENOG_PREDMETA + i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);
        }


        // Promena koordinata za sansu za hint
        for (int i = INDEKS_NULA; i < BROJ_SANSI_ZA_HINT; ++i)
        {
            //Pozicioniranje pojedinacnih zvezdica na dugmetu za hint
            zvezdicaZaHint[i].transform.localPosition = new Vector3(ZVEZDICA_ZA_HINT_START_X_OSA, ZVEZDICA_ZA_HINT_START_Y_OSA, DEFAULT_DUBINA);
            zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077f, ZVEZDICA_ZA_HINT_START_Y_OSA - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, DEFAULT_DUBINA);
            zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, DEFAULT_DUBINA);
        }


        //Ispis postojecih poena
        for (int i = INDEKS_NULA; i < BROJ_NIVOA_TEZINE_SAKRIVENOG_PREDMETA + VELICINA_SKRIVENE_LOKACIJE; ++i)
        {
            prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], DEFAULT_DUBINA);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);
            // Score labels for the hidden scene move by the hidden camera's X position and down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, the same offsets the hidden menu uses.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, DEFAULT_DUBINA);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, DEFAULT_DUBINA);
        }


        //Ispis poena dobijenih za pronalazenje srca
        for (int i = INDEKS_NULA; i < BROJ_SKUPLJENIH_PREDMETA; ++i)
        {
            prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], DEFAULT_DUBINA);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);


            // The heart circle is placed on the heart's coordinates, not the label's, so it lines
            // up with the heart itself.
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], DEFAULT_DUBINA);
        }


        //Ispis poena dobijenih za pronalazenje sidra
        for (int i = INDEKS_NULA; i < BROJ_SKUPLJENIH_PREDMETA; ++i)
        {
            //Ispis poena za pronalazenje sidra
            prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], DEFAULT_DUBINA);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);


            // The anchor circle is placed on the anchor's coordinates, the same way as the heart
            // circle.
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], DEFAULT_DUBINA);
        }


        //Ispis skinutih ostalih poena
        for (int i = INDEKS_NULA; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; ++i)
        {
            // Every star label goes back to one shared start point, so they all begin stacked on
            // top of each other.
            prikazZvezdicaPoen[i].transform.localPosition = new Vector3(ZVEZDICA_POEN_POCETNA_X_OSA, ZVEZDICA_POEN_POCETNA_Y_OSA, DEFAULT_DUBINA);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);
            // The hidden scene stars use the hidden camera's X position as their X, and their Y is
            // moved down by the hidden scene offset.
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, ZVEZDICA_POEN_POCETNA_Y_OSA - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, DEFAULT_DUBINA);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, DEFAULT_DUBINA);
        }


        //Ispis skinutih poena dobijenih za pronalazenje srca
        for (int i = INDEKS_NULA; i < 600; ++i)
        {
            // These arrays must hold at least 600 entries, because the loop count is fixed.
            prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(ZVEZDICA_POEN_POCETNA_X_OSA, ZVEZDICA_POEN_POCETNA_Y_OSA, DEFAULT_DUBINA);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);
        }


        //Ispis skinutih poena dobijenih za pronalazenje sidra
        for (int i = INDEKS_NULA; i < 600; ++i)
        {
            prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(ZVEZDICA_POEN_POCETNA_X_OSA, ZVEZDICA_POEN_POCETNA_Y_OSA, DEFAULT_DUBINA);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, DEFAULT_DUBINA);
        }


        
        // Ugasi skrivenu kameru
        UgasiSkrivenuKameru();
    }





    //Funkcije MouseOver... i MouseNotOver... se pozivaju na onMouseOver (ulaz miske u objekat) i onMouseExit (izlaz miske iz objekta)
    //i vrse zatamnjivanja dugmadi
    public bool MouseOverLeaveCurrentLevel(GameObject xxx)
    {
        //Kada je miss iznad leaveCurrentLevelYes
        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
        {
            // Hover puts the highlight pattern on the button that was hit and resets the other
            // button, in both scenes, so only one button looks highlighted at a time.
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[(int)TipDugmeta.SAMPL].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[(int)TipDugmeta.SAMPL].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[(int)TipDugmeta.NO_SAMPL].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[(int)TipDugmeta.NO_SAMPL].GetComponent<SpriteRenderer>().sprite;
            // Returns true when the object belongs to this menu, so the caller can tell a handled
            // hover from an ignored one.
            return true;
        }


        //Kada je miss iznad leaveCurrentLevelNo
        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
        {
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[(int)TipDugmeta.SAMPL].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[(int)TipDugmeta.SAMPL].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[(int)TipDugmeta.NO_SAMPL].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[(int)TipDugmeta.NO_SAMPL].GetComponent<SpriteRenderer>().sprite;
            return true;
        }
        // Objects outside this menu leave every sprite as it is.
        return false;
    }
    public void MouseNotOverLeaveCurrentLevel()
    {
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[(int)TipDugmeta.NO_SAMPL].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[(int)TipDugmeta.NO_SAMPL].GetComponent<SpriteRenderer>().sprite;

        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[(int)TipDugmeta.NO_SAMPL].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[(int)TipDugmeta.NO_SAMPL].GetComponent<SpriteRenderer>().sprite;
    }
    //Funkcija PritisnutoDugme...() se poziva prilikom hvatanja miske u Update() metodi
    public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
    {
        // The button copy on either scene counts as the same button.
        if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
            return (int)IndexPritisnutogDugmeta.LEAVE_CURRENT_LEVEL_YES;

        if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
            return (int)IndexPritisnutogDugmeta.LEAVE_CURRENT_LEVEL_NO;

        // NULTA_DUBINA_MENIJA is returned when neither button was hit.
        return (int)IndexPritisnutogDugmeta.NULTA_DUBINA_MENIJA;
    }



    //LevelFadeIn i LevelFadeOut metode su zadužene za pojavljivanje i nestajanje ekrana za LEAVE CURRENT LEVEL


    //Postavljanje vrednosti timeOfAnimationLeaveCurrentLevel na nula
    public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {
        // This must run before each fade in and each fade out, because both add to this timer.
        timeOfAnimationLeaveCurrentLevel = TIME_OF_ANIMATION_ZA_ODLAZAK_SA_TEKUCEG_LEVELA_NA_NULTI_LEVEL;
    }
    //Pojavljivanje ekrana za LEAVE CURRENT LEVEL
    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        //"flafFinishedLeaveCurrentLevel" sluzi za indikaciju da je animacija zavrsena. Do true vrednosti se dolazi u vremenskom intervalu koji je manji od 1
        bool flagFinishedLeaveCurrentLevel = false;

        // The timer is never reset here, so SetTimeOfAnimationLeaveCurrentLevelToZero must run
        // before the first frame of a fade, or c starts part way through and the menu appears
        // already lit.
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        //Pojavljivanje ekrana se vrsi u prvih 0.25 sekundi
        float c = timeOfAnimationLeaveCurrentLevel / SEKUNDE_ANIMACIJE_ZA_ODLAZAK_SA_TEKUCEG_LEVELA;


        //Ukoliko je vrednost promenljive "c" veca od 1, mora se vrednost jednaka 1, jer nivo ne sme biti osvetljen 200%
        if (c > NORMALNA_VREDNOST)
        {
            // Without the clamp, later frames would push colour and alpha above 1, so the menu
            // would be drawn brighter than its final look.
            c = NORMALNA_VREDNOST;
        }



        //Ukoliko je proslo vise od 0.25 sekundi, animacija je zavrsena
        if (timeOfAnimationLeaveCurrentLevel > SEKUNDE_ANIMACIJE_ZA_ODLAZAK_SA_TEKUCEG_LEVELA)
        {
            // The flag turns true only on the first frame where elapsed time strictly exceeds the
            // duration, so the caller gets at least one frame drawn at full strength (c = 1)
            // before it sees true.
            flagFinishedLeaveCurrentLevel = true;
        }


        //Zatamnjivanje pozadine menija prilikom otvaranja i zatvaranja menija
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(c, c, c, c);
        // Every menu element exists twice, once for the main scene and once for the hidden scene,
        // and both copies get the same value so the menu looks the same whichever camera is
        // active.
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(c, c, c, c);


        //Zatamnjivanje dugmadi menija prilikom otvaranja i zatvaranja menija
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(c, c, c, c);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(c, c, c, c);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(c, c, c, c);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(c, c, c, c);



        //Zatamnjivanje boje slova naslova i opisa koji se nalaze u LEAVE CURRENT LEVEL meniju
        float novaBojaRed = zavrsniColorNaslov.r * c;
        float novaBojaGreen = zavrsniColorNaslov.g * c;
        float novaBojaBlue = zavrsniColorNaslov.b * c;
        float novaBojaAlfa = zavrsniColorNaslov.a * c;
        // The title row uses its own colour, scaled by c; for example, a colour of (1, 0.5, 0, 1)
        // at c = 0.4 becomes (0.4, 0.2, 0, 0.4), so it fades in with the background.
        textUMeniju[(int)DubinaMenija._0].color = new Color(novaBojaRed, novaBojaGreen, novaBojaBlue, novaBojaAlfa);
        textUMenijuSkrivenaLokacija[(int)DubinaMenija._0].color = new Color(novaBojaRed, novaBojaGreen, novaBojaBlue, novaBojaAlfa);

        // Rows 1 to 9 share the body colour; the title row, index 0, is done separately above.
        for (int i = (int)DubinaMenija._1; i < (int)DubinaMenija._10; ++i)
        {
            novaBojaRed = zavrsniKolorText.r * c;
            novaBojaGreen = zavrsniKolorText.g * c;
            novaBojaBlue = zavrsniKolorText.b * c;
            novaBojaAlfa = zavrsniKolorText.a * c;
            textUMeniju[i].color = new Color(novaBojaRed, novaBojaGreen, novaBojaBlue, novaBojaAlfa);
            textUMenijuSkrivenaLokacija[i].color = new Color(novaBojaRed, novaBojaGreen, novaBojaBlue, novaBojaAlfa);
        }


        //Vraca se false vrednost sve dok je vreme animacije manje od 0.25 sekundi, kada se posalje vrednost true
        return flagFinishedLeaveCurrentLevel; 
    }
    //Nestajanje ekrana za LEAVE CURRENT LEVEL
    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        //"flagFinishedLeaveCurrentLevel" sluzi za indikaciju da je animacija zavrsena. Do true vrednosti se dolazi u vremenskom intervalu koji je manji od 1
        bool flagFinishedLeaveCurrentLevel = false;


        // This uses the same timer as the fade in, so the timer has to be reset between fade in
        // and fade out, or c starts at 0 and the menu disappears at once.
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

        //Nestajanje ekrana se vrsi u prvih 0.25 sekundi
        float c = NORMALNA_VREDNOST - (timeOfAnimationLeaveCurrentLevel / SEKUNDE_ANIMACIJE_ZA_ODLAZAK_SA_TEKUCEG_LEVELA);


        //Ukoliko je vrednost promenljive "c" manja od 0, mora se vrednost jednaka 0, jer nivo ne sme imati negativnu sjajnost
        if (c < NULTA_VREDNOST)
        {
            // The clamp keeps colour and alpha from going negative once the time passes the
            // duration.
            c = NULTA_VREDNOST;
        }


        //Ukoliko je proslo vise od 0.25 sekundi, animacija je zavrsena
        if (timeOfAnimationLeaveCurrentLevel > SEKUNDE_ANIMACIJE_ZA_ODLAZAK_SA_TEKUCEG_LEVELA)
        {
            // As with the fade in, true comes only after the time has passed the duration, so the
            // last frame drawn has c = 0.
            flagFinishedLeaveCurrentLevel = true;
        }


        //Zatamnjivanje pozadine menija prilikom otvaranja i zatvaranja menija
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(c, c, c, c);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(c, c, c, c);


        //Zatamnjivanje dugmadi menija prilikom otvaranja i zatvaranja menija
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(c, c, c, c);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(c, c, c, c);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(c, c, c, c);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(c, c, c, c);



        //Zatamnjivanje boje slova naslova i opisa koji se nalaze u LEAVE CURRENT LEVEL meniju
        float novaBojaRed = zavrsniColorNaslov.r * c;
        float novaBojaGreen = zavrsniColorNaslov.g * c;
        float novaBojaBlue = zavrsniColorNaslov.b * c;
        float novaBojaAlfa = zavrsniColorNaslov.a * c;
        textUMeniju[(int)DubinaMenija._0].color = new Color(novaBojaRed, novaBojaGreen, novaBojaBlue, novaBojaAlfa);
        textUMenijuSkrivenaLokacija[(int)DubinaMenija._0].color = new Color(novaBojaRed, novaBojaGreen, novaBojaBlue, novaBojaAlfa);

        for (int i = (int)DubinaMenija._1; i < (int)DubinaMenija._10; ++i)
        {
            novaBojaRed = zavrsniKolorText.r * c;
            novaBojaGreen = zavrsniKolorText.g * c;
            novaBojaBlue = zavrsniKolorText.b * c;
            novaBojaAlfa = zavrsniKolorText.a * c;
            textUMeniju[i].color = new Color(novaBojaRed, novaBojaGreen, novaBojaBlue, novaBojaAlfa);
            textUMenijuSkrivenaLokacija[i].color = new Color(novaBojaRed, novaBojaGreen, novaBojaBlue, novaBojaAlfa);
        }


        //Vraca se false vrednost sve dok je vreme animacije manje od 0.25 sekundi, kada se posalje vrednost true
        return flagFinishedLeaveCurrentLevel;
    }



    //AKTIVIRAJ I DEAKTIVIRAJ STA PRIMA KADA SE AKTIVIRA MENI
    //Aktiviranje dela menija LEAVE CURRENT LEVEL
    public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
    {
        // stringoviZaLeaveCurrentLevel[0] sluzi za naslov
        // stringoviZaLeaveCurrentLevel[1] do stringoviZaLeaveCurrentLevel[9] sluze za tekst koji sledi u ostalim redovima


        leaveCurrentLevelPozadina.SetActive(true);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);


        leaveCurrentLevelYes.SetActive(true);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);

        leaveCurrentLevelNo.SetActive(true);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);


        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);


        for (int i = 0; i < (int)DubinaMenija._10; ++i)
        {
            // The string array must hold at least as many entries as DubinaMenija._10 covers,
            // because every row of both copies reads its text from it.
            textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];


            //Postavljanje velicine fonta za naslov
            if (i == (int)DubinaMenija._0)
            {
                textUMeniju[i].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
            }
            //Postavljanje velicine fonta za ostale redove (text)
            else
            {
                textUMeniju[i].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
            }
        }



        // Ispisivanje stringova za meni u levelu, dored toga, naslov, nultog reda, se posebno pozicionira na postavljenu Y osu
        textUMeniju[(int)DubinaMenija._0].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, LEAVE_CURRENT_LEVEL_MENI_NULTI_RED_KOORDINATA_Y, DEFAULT_DUBINA);
        textUMeniju[(int)DubinaMenija._1].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y, DEFAULT_DUBINA);
        textUMeniju[(int)DubinaMenija._2].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, DEFAULT_DUBINA);

        textUMeniju[(int)DubinaMenija._3].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, 0f, DEFAULT_DUBINA);
        textUMeniju[(int)DubinaMenija._4].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, 0f, DEFAULT_DUBINA);
        textUMeniju[(int)DubinaMenija._5].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, 0f, DEFAULT_DUBINA);
        textUMeniju[(int)DubinaMenija._6].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, 0f, DEFAULT_DUBINA);
        textUMeniju[(int)DubinaMenija._7].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, 0f, DEFAULT_DUBINA);
        textUMeniju[(int)DubinaMenija._8].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, 0f, DEFAULT_DUBINA);
        textUMeniju[(int)DubinaMenija._9].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, 0f, DEFAULT_DUBINA);



        // U skrivenom delu pozadine, menu se postavlja koristeci POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU i KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE
        // Ispisivanje stringova i menija za skrivenu pozadinu, dored toga, naslov, nultog reda, se posebno pozicionira na postavljenu Y osu 
        textUMenijuSkrivenaLokacija[(int)DubinaMenija._0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_NULTI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, DEFAULT_DUBINA);
        textUMenijuSkrivenaLokacija[(int)DubinaMenija._1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, DEFAULT_DUBINA);
        textUMenijuSkrivenaLokacija[(int)DubinaMenija._2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, DEFAULT_DUBINA);

        textUMenijuSkrivenaLokacija[(int)DubinaMenija._3].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, 0f, DEFAULT_DUBINA);
        textUMenijuSkrivenaLokacija[(int)DubinaMenija._4].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, 0f, DEFAULT_DUBINA);
        textUMenijuSkrivenaLokacija[(int)DubinaMenija._5].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, 0f, DEFAULT_DUBINA);
        textUMenijuSkrivenaLokacija[(int)DubinaMenija._6].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, 0f, DEFAULT_DUBINA);
        textUMenijuSkrivenaLokacija[(int)DubinaMenija._7].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, 0f, DEFAULT_DUBINA);
        textUMenijuSkrivenaLokacija[(int)DubinaMenija._8].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, 0f, DEFAULT_DUBINA);
        textUMenijuSkrivenaLokacija[(int)DubinaMenija._9].transform.localPosition = new Vector3(TEXT_U_MENIJU_NULTI_RED_KOORDINATA_X, 0f, DEFAULT_DUBINA);
    }
    //Deaktiviranje dela menija LEAVE CURRENT LEVEL
    public void DeaktivirajLeaveCurrentLevel()
    {
        // Turning off both copies, including the hidden scene ones, keeps the menu from staying
        // visible on the other camera.
        leaveCurrentLevelPozadina.SetActive(false);
        leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);


        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);

        leaveCurrentLevelNo.SetActive(false);
        leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);


        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    //Zatamnjivanje sadrzaja LEAVE CURRENT LEVEL 
    public void ZatamniLeaveCurrentLevel()
    {
        // Every colour is set to zero alpha, so the menu starts fully clear; it is then ready for
        // a fade in that works up from c = 0.
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST);
        leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST);


        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST);
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST);

        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST);
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST);



        // Unlike the fade methods, this loop starts at row 0, so the title is cleared too.
        for (int i = (int)DubinaMenija._0; i < (int)DubinaMenija._10; ++i)
        {
            textUMeniju[i].color = new Color(NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST);
            textUMenijuSkrivenaLokacija[i].color = new Color(NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST, NULTA_VREDNOST);
        }
    }













    //Funkcije MouseOver... i MouseNotOver... se pozivaju na onMouseOver (ulaz miske u objekat) i onMouseExit (izlaz miske iz objekta)
    //i vrse zatamnjivanja dugmadi
    public bool MouseOverTimesUp(GameObject xxx)
    {
        //Kada je miss iznad timesUpTryAgain
        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
        {
            timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[(int)TipDugmeta.SAMPL].GetComponent<SpriteRenderer>().sprite;
            timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[(int)TipDugmeta.SAMPL].GetComponent<SpriteRenderer>().sprite;
            // The time's-up menu has only one button, so there is no other button to reset.
            return true;
        }

        return false;
    }
    public void MouseNotOverTimesUp()
    {
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[(int)TipDugmeta.NO_SAMPL].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[(int)TipDugmeta.NO_SAMPL].GetComponent<SpriteRenderer>().sprite;
    }
    //Funkcija PritisnutoDugme...() se poziva prilikom hvatanja miske u Update() metodi
    public int PritisnutoDugmeTimesUp(GameObject xxx)
    {
        if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
            return (int)IndexPritisnutogDugmeta.TIMES_UP_TRY_AGAIN;

        // Anything other than the try-again button returns NULTA_DUBINA_MENIJA.
        return (int)IndexPritisnutogDugmeta.NULTA_DUBINA_MENIJA;
    }



    //LevelFadeIn i LevelFadeOut metode su zadužene za pojavljivanje i nestajanje ekrana za TIMES UP


    //Postavljanje vrednosti timeOfAnimationTimesUp na nula
    public void SetTimeOfAnimationTimesUpToZero()
    {
        // This must run before the time's-up fade, because that fade adds to this timer.
        timeOfAnimationTimesUp = TIME_OF_ANIMATION_ZA_GUBITAK_IGRE_USLED_ISTEKA_VREMENA_NA_NULU;
    }
    //Pojavljivanje ekrana za TIMES UP
    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        //"flagFinishedLeaveCurrentLevel" sluzi za indikaciju da je animacija zavrsena. Do true vrednosti se dolazi u vremenskom intervalu koji je manji od 1
        bool flagFinishedLeaveCurrentLevel = false;

        // This uses its own timer and duration, separate from the leave-level menu.
        timeOfAnimationTimesUp += Time.deltaTime;
        //Pojavljivanje ekrana se vrsi u prvih 0.25 sekundi
        float c = timeOfAnimationTimesUp / SEKUNDE_ANIMACIJE_ZA_GUBITAK_IGRE_USLED_ISTEKA_VREMENA;


        //Ukoliko je vrednost promenljive "c" veca od 1, mora se vrednost jednaka 1, jer nivo ne sme biti osvetljen 200%
        if (c > NORMALNA_VREDNOST)
        {
            // The clamp keeps colour and alpha from passing 1 once the time exceeds the duration.
            c = NORMALNA_VREDNOST;
        }

  

        //Ukoliko je proslo vise od 0.25 sekundi, animacija je zavrsena
        if (timeOfAnimationTimesUp > SEKUNDE_ANIMACIJE_ZA_GUBITAK_IGRE_USLED_ISTEKA_VREMENA)
        {
            // The flag becomes true only after the duration has passed, so the caller sees at
            // least one frame drawn with c = 1.
            flagFinishedLeaveCurrentLevel = true;
        }



        //Zatamnjivanje pozadine menija prilikom otvaranja i zatvaranja menija
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(c, c, c, c);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(c, c, c, c);



        //Zatamnjivanje dugmadi menija prilikom otvaranja i zatvaranja menija
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(c, c, c, c);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(c, c, c, c);





        //Zatamnjivanje boje slova naslova i opisa koji se nalaze u TIMES UP meniju
        float novaBojaRed = zavrsniColorNaslov.r * c;
        float novaBojaGreen = zavrsniColorNaslov.g * c;
        float novaBojaBlue = zavrsniColorNaslov.b * c;
        float novaBojaAlfa = zavrsniColorNaslov.a * c;
        // The time's-up menu uses the same text rows as the leave-level menu, so the two menus
        // cannot show at the same time without one overwriting the other's text colour.
        textUMeniju[(int)DubinaMenija._0].color = new Color(novaBojaRed, novaBojaGreen, novaBojaBlue, novaBojaAlfa);
        textUMenijuSkrivenaLokacija[(int)DubinaMenija._0].color = new Color(novaBojaRed, novaBojaGreen, novaBojaBlue, novaBojaAlfa);

        for (int i = (int)DubinaMenija._1; i < (int)DubinaMenija._10; ++i)
        {
            novaBojaRed = zavrsniKolorText.r * c;
            novaBojaGreen = zavrsniKolorText.g * c;
            novaBojaBlue = zavrsniKolorText.b * c;
            novaBojaAlfa = zavrsniKolorText.a * c;
            textUMeniju[i].color = new Color(novaBojaRed, novaBojaGreen, novaBojaBlue, novaBojaAlfa);
            textUMenijuSkrivenaLokacija[i].color = new Color(novaBojaRed, novaBojaGreen, novaBojaBlue, novaBojaAlfa);
        }


        //Vraca se false vrednost sve dok je vreme animacije manje od 0.25 sekundi, kada se posalje vrednost true
        return flagFinishedLeaveCurrentLevel;
    }
}
