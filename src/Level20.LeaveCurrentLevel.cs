using  UnityEngine;
using  UnityEngine.UI;

public partial class Level20 : MonoBehaviour {

// Ugasi zooming skrivene lokacije u levelu.
public void IskljuciZumiranje() {
    // Resets both scenes to scale 1.0; every transform below copies these two values as its scale,
    // so they must be set before the loops run.
    vrednostZumiranja = 1.0f;
    vrednostZumiranjaSkrivenaLokacija = 1.0f;
    zumiranjeUkljuceno = false;
    zumiranjeUkljucenoSkrivenaLokacija = false;
    // Both indices are 0, so both zoom arrows get the first sprite in mustraZoomIn.
    int ii = 0;
    int jj = 0;

    // These four helpers run before any transform is set; anything that reads or changes the same
    // fields is overwritten again by the steps below.
    InicijalizujPromenljiveZaAnimaciju();
    InicijalizujPromenljiveZaPoene();
    PreuzmiPocetnePozicijePredmeta();
    PostaviSkaliranjeIspisaPredmeta();

    // Postavi pozadinu u početno stanje.
    pozadinaCentarXOsa = 0.0f;
    // Both background centres go back to the origin; the hidden background takes its horizontal
    // offset only when it is placed, not in its stored centre.
    pozadinaCentarYOsa = 0.0f;
    skrivenaPozadinaCentarXOsa = 0.0f;
    skrivenaPozadinaCentarYOsa = 0.0f;

    pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
    pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

    // The hidden scene sits at a fixed X offset, POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, so
    // everything placed in it adds that offset to its own X coordinate.
    skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
    skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

    // Postavi zoomIn strelicu.
    zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[ ii ].GetComponent<SpriteRenderer>().sprite;
    zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[ jj ].GetComponent<SpriteRenderer>().sprite;

    // Postavi predmete na početne pozicije u igri.
    for( int i = 0; i < 30; ++i ) {
        // Indices 0 to 29 belong to the main scene and use the coordinates unchanged; predmeti and
        // predmetiCeli need at least 40 entries, since the next loop goes up to 39.
        predmeti[ i ].transform.localPosition = new Vector3( PREDMET_KOORDINATA_X[ i ], PREDMET_KOORDINATA_Y[ i ], 1 );
        predmeti[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
        predmetiCeli[ i ].transform.localPosition = new Vector3( PREDMET_KOORDINATA_X[ i ], PREDMET_KOORDINATA_Y[ i ], 1 );
        predmetiCeli[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
    }

    // Postavi predmete na početne pozicije ali u skrivenoj lokaciji.
    for( int i = 30; i < 40; ++i ) {
        // Indices 30 to 39 belong to the hidden scene. They get the X offset but, unlike the hint
        // stars and points, no Y shift by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        predmeti[ i ].transform.localPosition = new Vector3( PREDMET_KOORDINATA_X[ i ] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[ i ], 1 );
        predmeti[ i ].transform.localScale = new Vector3( vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1 );
        predmetiCeli[ i ].transform.localPosition = new Vector3( PREDMET_KOORDINATA_X[ i ] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[ i ], 1 );
        predmetiCeli[ i ].transform.localScale = new Vector3( vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1 );
    }

    // Postavi srca na početne pozicije u igri.
    for( int i = 0; i < 3; ++i ) {
        // Hearts and anchors exist only in the main scene, so they use the main zoom value and no
        // offset.
        srce[ i ].transform.localPosition = new Vector3( SRCE_KOORDINATA_X[ i ], SRCE_KOORDINATA_Y[ i ], 1 );
        srce[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
        srceCelo[ i ].transform.localPosition = new Vector3( SRCE_KOORDINATA_X[ i ], SRCE_KOORDINATA_Y[ i ], 1 );
        srceCelo[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
    }

    // Postavi sidra na početne pozicije u igri.
    for( int i = 0; i < 3; ++i ) {
        sidro[ i ].transform.localPosition = new Vector3( SIDRO_KOORDINATA_X[ i ], SIDRO_KOORDINATA_Y[ i ], 1 );
        sidro[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
        sidroCelo[ i ].transform.localPosition = new Vector3( SIDRO_KOORDINATA_X[ i ], SIDRO_KOORDINATA_Y[ i ], 1 );
        sidroCelo[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
    }

    // Postavi port koji vodi do skrivene pozadine.
    portDoSkrivenePozadine.transform.localPosition = new Vector3( PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1 );
    // The port and its cheat circle share the same coordinates, so moving one without the other
    // would put them apart.
    portDoSkrivenePozadine.transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );

    // Postavi krug za varanje koji vodi do skrivene pozadine.
    krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3( PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1 );
    krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );

    // Postavi krugove za varanje na početne pozicije.
    for( int i = 0; i < 30; ++i ) {
        krugZaVaranje[ i ].transform.localPosition = new Vector3( PREDMET_KOORDINATA_X[ i ], PREDMET_KOORDINATA_Y[ i ], 1 );
        krugZaVaranje[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
    }
    for( int i = 30; i < 40; ++i ) {
        // The hidden-scene cheat circles get the X offset, but their scale uses the main zoom
        // value, not vrednostZumiranjaSkrivenaLokacija; both are 1.0 at this point.
        krugZaVaranje[ i ].transform.localPosition = new Vector3( PREDMET_KOORDINATA_X[ i ] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[ i ], 1);
        krugZaVaranje[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
    }

    // Sakrij početnu zvezdicu za hint.
    for( int i = 0; i < 8; ++i ) {
        // All 8 hint stars share one fixed starting position. The hidden copy is at 10000 more in
        // X (9077 against -923) and is shifted down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        zvezdicaZaHint[ i ].transform.localPosition = new Vector3( -923.0f, -485.0f, 1 );
        zvezdicaZaHint[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
        zvezdicaZaHintSkriveneLokacije[ i ].transform.localPosition = new Vector3( 9077.0f, -485.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1 );
        zvezdicaZaHintSkriveneLokacije[ i ].transform.localScale = new Vector3( vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1 );
    }

    // Postavi poene koje skupljamo na početne pozicije u igri.
    // Koordinate poena se nalaze u nizu POEN_KOORDINATA koji je definisan u produžetku ove klase.
    for( int i = 0; i < 40; ++i ) {
        // prikazPoena and prikazPoenaSkrivenaLokacija each need 40 entries, one per item. The
        // hidden copies take both the X offset and the Y shift.
        prikazPoena[ i ].transform.localPosition = new Vector3( POEN_KOORDINATA_X[ i ], POEN_KOORDINATA_Y[ i ], 1 );
        prikazPoena[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
        prikazPoenaSkrivenaLokacija[ i ].transform.localPosition = new Vector3( POEN_KOORDINATA_X[ i ] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[ i ] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1 );
        prikazPoenaSkrivenaLokacija[ i ].transform.localScale = new Vector3( vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1 );
    }

    for( int i = 0; i < 3; ++i ) {
        prikazPoenaSrce[ i ].transform.localPosition = new Vector3( POEN_SRCE_KOORDINATA_X[ i ], POEN_SRCE_KOORDINATA_Y[ i ], 1 );
        prikazPoenaSrce[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
        // The heart cheat circles are only moved here; their scale is left as it was.
        krugZaVaranjeSrce[ i ].transform.localPosition = new Vector3( SRCE_KOORDINATA_X[ i ], SRCE_KOORDINATA_Y[ i ], 1 );
    }

    for( int i = 0; i < 3; ++i ) {
        prikazPoenaSidro[ i ].transform.localPosition = new Vector3( POEN_SIDRO_KOORDINATA_X[ i ], POEN_SIDRO_KOORDINATA_Y[ i ], 1 );
        prikazPoenaSidro[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
        // The anchor cheat circles are likewise only moved, not rescaled.
        krugZaVaranjeSidro[ i ].transform.localPosition = new Vector3( SIDRO_KOORDINATA_X[ i ], SIDRO_KOORDINATA_Y[ i ], 1 );
    }

    // Postavi zvezdice koje se pojavljuju pri odbijanju poena.
    for( int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; ++i ) {
        // The number of stars reset follows BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star
        // arrays must hold at least that many entries.
        prikazZvezdicaPoen[ i ].transform.localPosition = new Vector3( 0, 0, 1 );
        prikazZvezdicaPoen[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
        prikazZvezdicaPoenSkrivenaLokacija[ i ].transform.localPosition= new Vector3( POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1 );
        prikazZvezdicaPoenSkrivenaLokacija[ i ].transform.localScale = new Vector3( vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1 );
    }
    // The heart and anchor star pools hold at least 600 entries each, and all of them are put back
    // at the origin.
    for( int i = 0; i < 600; ++i ) {
        prikazZvezdicaPoenSrce[ i ].transform.localPosition = new Vector3( 0, 0, 1 );
        prikazZvezdicaPoenSrce[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
    }
    for( int i = 0; i < 600; ++i ) {
        prikazZvezdicaPoenSidro[ i ].transform.localPosition = new Vector3( 0, 0, 1 );
        prikazZvezdicaPoenSidro[ i ].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1 );
    }

    // The hidden camera is turned off only after every object has been reset.
    UgasiSkrivenuKameru();
}



/// <summary>
/// A hover on either copy of a button, main or hidden, highlights it in both scenes. Sprite 1 is
/// the highlighted look and sprite 0 the normal look.
/// </summary>
public bool MouseOverLeaveCurrentLevel( GameObject xxx ) {
    // U ovoj proceduri menjamo teskturu sprite dugmeta za odustajanje od
    // trenutnog levela, ako pomeramo mis preko njega.
    // Povratna vrednost je true ako se mis nalazi preko dugmeta za odustajanje
    // od levela a false ako nije.
    bool returnVrednost = false;

    if( leaveCurrentLevelYes == xxx  ||  leaveCurrentLevelYesSkrivenaLokacija == xxx ) {
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[ 1 ].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[ 1 ].GetComponent<SpriteRenderer>().sprite;
        // Highlighting one button resets the other, so at most one of the two is highlighted at a
        // time.
        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[ 0 ].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[ 0 ].GetComponent<SpriteRenderer>().sprite;
        returnVrednost = true;
    }

    if( leaveCurrentLevelNo == xxx  ||  leaveCurrentLevelNoSkrivenaLokacija == xxx ) {
        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[ 1 ].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[ 1 ].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[ 0 ].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[ 0 ].GetComponent<SpriteRenderer>().sprite;
        returnVrednost = true;
    }

    return returnVrednost;
}


/// <summary>
/// Puts both buttons in both scenes back to the normal sprite, 0.
/// </summary>
public void MouseNotOverLeaveCurrentLevel() {
    // U ovoj proceduri menjamo teskturu sprite dugmeta za odustajanje od
    // trenutnog levela, ako nijedno od ta dva dugmeta za odustajanje nisu upaljeni.
    leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[ 0 ].GetComponent<SpriteRenderer>().sprite;
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[ 0 ].GetComponent<SpriteRenderer>().sprite;

    leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[ 0 ].GetComponent<SpriteRenderer>().sprite;
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[ 0 ].GetComponent<SpriteRenderer>().sprite;
}



public int PritisnutoDugmeLeaveCurrentLevel( GameObject xxx ) {
    // U ovoj proceduri uzimamo koje je dugme kliknuto za poruku "leave current level".
    // Povratna vrednost je 1 ako je pritisnuto "Yes, I give up" i 2 ako je pritisnuto "No,
    // let me kickass!", i 0 ako nije pritisnuto nijedno.
    int returnVrednost = 0;

    // If xxx matches neither button, the result stays 0. Both checks run, so if both matched, "No"
    // (2) would win.
    if( leaveCurrentLevelYes == xxx  ||  leaveCurrentLevelYesSkrivenaLokacija == xxx )
        returnVrednost = 1;

    if( leaveCurrentLevelNo == xxx  ||  leaveCurrentLevelNoSkrivenaLokacija == xxx )
        returnVrednost = 2;

    return returnVrednost;
}



/// <summary>
/// Call this before a fade in or fade out starts. Both fades add time to this same counter and stop
/// only once it passes 0.25 s.
/// </summary>
public void SetTimeOfAnimationLeaveCurrentLevelToZero() {
    timeOfAnimationLeaveCurrentLevel = 0;
}



/// <summary>
/// Call this once per frame. It returns true on the first frame after 0.25 s. For example, at 0.1
/// s, rgb = 0.4, so a white title is drawn at (0.4, 0.4, 0.4, 0.4).
/// </summary>
public bool LevelFadeInLeaveCurrentLevel( Color zavrsniColorNaslov, Color zavrsniKolorText ) {
    // U ovoj proceduri radimo animaciju "LevelFadeIn". Radi se ovde o poruci "leave
    // current level" koja je upravo pojavljena na ekranu.
    // Povratna vrednost je true ako je animacija zavrsena, odnosno false ako nije zavrsena.

    bool returnVrednost = false;

    // Uzmi vrednost vremena.
    timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

    // Podesi parametre za LevelFadeIn.
    float rgb = timeOfAnimationLeaveCurrentLevel / 0.25f;
    // Clamping keeps the colour at full once the time has passed 0.25 s, even if the caller keeps
    // calling.
    if( rgb > 1.0f ) {
        rgb = 1.0f;
    }

    float alfa = rgb;

    // Ako je vreme animacije za ovu proceduru (leaveCurrentLevel Fade In) isteklo, vrati true u povratnoj vrednosti.
    if( timeOfAnimationLeaveCurrentLevel > 0.25f ) {
        returnVrednost = true;
    }

    // Podesi ljsku u menuu tako da glasi "LevelFadeIn".
    // r-Red pozadina.
    leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );
    leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );

    // r-Yes "Yes, I give up"
    leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );

    // r-No "No, let me kickass!"
    leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );


    // The title and text colours are scaled towards the colours passed in, so those colours are
    // reached exactly at the end.
    float rr = zavrsniColorNaslov.r * rgb;
    float gg = zavrsniColorNaslov.g * rgb;
    float bb = zavrsniColorNaslov.b * rgb;
    float aa = zavrsniColorNaslov.a * alfa;

    // Stampaj naslov.
    textUMeniju[ 0 ].color = new Color( rr, gg, bb, aa );
    textUMenijuSkrivenaLokacija[ 0 ].color = new Color( rr, gg, bb, aa );

    // Stampaj tekst.
    for( int i = 1; i < 10; ++i ) {
        rr = zavrsniKolorText.r * rgb;
        gg = zavrsniKolorText.g * rgb;
        bb = zavrsniKolorText.b * rgb;
        aa = zavrsniKolorText.a * alfa;

        textUMeniju[ i ].color = new Color( rr, gg, bb, aa );
        textUMenijuSkrivenaLokacija[ i ].color = new Color( rr, gg, bb, aa );
    }

   return returnVrednost;
}



/// <summary>
/// This is the mirror of the fade in. At 0.1 s, rgb = 1 - 0.4 = 0.6. The counter must be reset
/// first, or the fade starts from the time the fade in left behind.
/// </summary>
public bool LevelFadeOutLeaveCurrentLevel( Color zavrsniColorNaslov, Color zavrsniKolorText ) {
    // U ovoj proceduri radimo animaciju "LevelFadeOut". Radi se ovde o poruci "leave
    // current level" koja je upravo zatvorena na ekranu.
    // Povratna vrednost je true ako je animacija zavrsena, odnosno false ako nije zavrsena.

    bool returnVrednost = false;

    // Uzmi vrednost vremena.
    timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

    // Podesi parametre za LevelFadeOut.
    float rgb = 1.0f - (timeOfAnimationLeaveCurrentLevel / 0.25f);
    // The clamp keeps rgb from going negative after 0.25 s.
    if( rgb < 0.0f ) {
        rgb = 0.0f;
    }

    float alfa = rgb;

    // Ako je vreme animacije za ovu proceduru (leaveCurrentLevel Fade Out) isteklo, vrati true u povratnoj vrednosti.
    if( timeOfAnimationLeaveCurrentLevel > 0.25f ) {
        returnVrednost = true;
    }

    // Podesi ljsku u menuu tako da glasi "LevelFadeOut".
    // r-Red pozadina.
    leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );
    leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );

    // r-Yes "Yes, I give up"
    leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );

    // r-No "No, let me kickass!"
    leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );

    // Stampaj naslov.
    float rr = zavrsniColorNaslov.r * rgb;
    float gg = zavrsniColorNaslov.g * rgb;
    float bb = zavrsniColorNaslov.b * rgb;
    float aa = zavrsniColorNaslov.a * alfa;

    textUMeniju[ 0 ].color = new Color( rr, gg, bb, aa );
    textUMenijuSkrivenaLokacija[ 0 ].color = new Color( rr, gg, bb, aa );

    // Stampaj tekst.
    for( int i = 1; i < 10; ++i ) {
        rr = zavrsniKolorText.r * rgb;
        gg = zavrsniKolorText.g * rgb;
        bb = zavrsniKolorText.b * rgb;
        aa = zavrsniKolorText.a * alfa;

        textUMeniju[ i ].color = new Color( rr, gg, bb, aa );
        textUMenijuSkrivenaLokacija[ i ].color = new Color( rr, gg, bb, aa );
    }

   return returnVrednost;
}



/// <summary>
/// stringoviZaLeaveCurrentLevel must have at least 10 entries. Entry 0 gets the title font size and
/// the rest get the text size.
/// </summary>
public void AktivirajLeaveCurrentLevel( string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText ) {
    // U ovoj proceduri aktiviramo prozor za poruku "leave current level". Ovde podesavamo i fontove koje koristimo u ovom meniju.
    leaveCurrentLevelPozadina.SetActive( true );
    leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive( true );

    leaveCurrentLevelYes.SetActive( true );
    leaveCurrentLevelYesSkrivenaLokacija.SetActive( true );

    leaveCurrentLevelNo.SetActive( true );
    leaveCurrentLevelNoSkrivenaLokacija.SetActive( true );

    slikaZaMenijeULevelu.SetActive( true );
    slikaZaMenijeULeveluSkrivenaLokacija.SetActive( true );

    // Prosledi tekst u elemente za ispis u meniju i podesi velicinu fonta.
    for( int i = 0; i < 10; ++i) {
        textUMeniju[ i ].text = stringoviZaLeaveCurrentLevel[ i ];
        textUMenijuSkrivenaLokacija[ i ].text = stringoviZaLeaveCurrentLevel[ i ];

        // Podesi velicinu fonta.
        if( i == 0 ){
            textUMeniju[ i ].fontSize = fontSizeNaslov;
            textUMenijuSkrivenaLokacija[ i ].fontSize = fontSizeNaslov;
        }
        else {
            textUMeniju[ i ].fontSize = fontSizeText;
            textUMenijuSkrivenaLokacija[ i ].fontSize = fontSizeText;
        }
    }


    // Podesi koordinate teksta u meniju "Leave current level".
    textUMeniju[ 0 ].transform.localPosition = new Vector3( 0, 150, 1 );
    textUMeniju[ 1 ].transform.localPosition = new Vector3( 0, 30, 1 );
    textUMeniju[ 2 ].transform.localPosition = new Vector3( 0, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1 );
    textUMeniju[ 3 ].transform.localPosition = new Vector3( 0, 0, 1 );
    textUMeniju[ 4 ].transform.localPosition = new Vector3( 0, 0, 1 );
    textUMeniju[ 5 ].transform.localPosition = new Vector3( 0, 0, 1 );
    textUMeniju[ 6 ].transform.localPosition = new Vector3( 0, 0, 1 );
    textUMeniju[ 7 ].transform.localPosition = new Vector3( 0, 0, 1 );
    textUMeniju[ 8 ].transform.localPosition = new Vector3( 0, 0, 1 );
    textUMeniju[ 9 ].transform.localPosition = new Vector3( 0, 0, 1 );

    // The hidden copies of rows 0 to 2 take the X offset and the Y shift. Rows 3 to 9 stay at the
    // origin with no offset.
    textUMenijuSkrivenaLokacija[ 0 ].transform.localPosition = new Vector3( POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1 );
    textUMenijuSkrivenaLokacija[ 1 ].transform.localPosition = new Vector3( POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1 );
    textUMenijuSkrivenaLokacija[ 2 ].transform.localPosition = new Vector3( POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1 );
    textUMenijuSkrivenaLokacija[ 3 ].transform.localPosition = new Vector3( 0, 0, 1 );
    textUMenijuSkrivenaLokacija[ 4 ].transform.localPosition = new Vector3( 0, 0, 1 );
    textUMenijuSkrivenaLokacija[ 5 ].transform.localPosition = new Vector3( 0, 0, 1 );
    textUMenijuSkrivenaLokacija[ 6 ].transform.localPosition = new Vector3( 0, 0, 1 );
    textUMenijuSkrivenaLokacija[ 7 ].transform.localPosition = new Vector3( 0, 0, 1 );
    textUMenijuSkrivenaLokacija[ 8 ].transform.localPosition = new Vector3( 0, 0, 1 );
    textUMenijuSkrivenaLokacija[ 9 ].transform.localPosition = new Vector3( 0, 0, 1 );
}



/// <summary>
/// This turns off exactly the objects that AktivirajLeaveCurrentLevel turned on; both must list the
/// same set.
/// </summary>
public void DeaktivirajLeaveCurrentLevel() {
    // U ovoj proceduri deaktiviramo prozor za poruku "leave current level".
    leaveCurrentLevelPozadina.SetActive( false );
    leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive( false );

    leaveCurrentLevelYes.SetActive( false );
    leaveCurrentLevelYesSkrivenaLokacija.SetActive( false );

    leaveCurrentLevelNo.SetActive( false );
    leaveCurrentLevelNoSkrivenaLokacija.SetActive( false );

    slikaZaMenijeULevelu.SetActive( false );
    slikaZaMenijeULeveluSkrivenaLokacija.SetActive( false );
}



/// <summary>
/// Sets every part of the prompt to black with alpha 0, the same state the fade out ends in, but
/// without waiting for it.
/// </summary>
public void ZatamniLeaveCurrentLevel() {
    // U ovoj proceduri zatamnjujemo u potpunosti poruku "leavr current level".

    // Podesi ljsku u menuu tako da glasi ZATAMNI.

    // r-Red pozadina.
    leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
    leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );

    // r-Yes "Yes, I give up"
    leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
    leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );

    // r-No "No, let me kickass!".
    leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
    leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );


    // Stampaj naslov i tekst.
    for( int i = 0; i < 10; ++i ) {
        textUMeniju[ i ].color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
        textUMenijuSkrivenaLokacija[ i ].color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
    }
}



/// <summary>
/// Only the "Try again" button exists here; sprite 1 is the highlighted look and is set in both
/// scenes.
/// </summary>
public bool MouseOverTimesUp( GameObject xxx ) {
    // U ovoj proceduri menjamo teskturu sprite dugmeta "Try again" dugmeta u timesUp poruci,
    // ako se mis nalazi preko tog dugmeta.
    // Ako se mis nalazi preko ovog dugmeta, povratna vrednost je true, a ako ne, onda je false.
    bool returnVrednost = false;

    if( timesUpTryAgain == xxx  ||  timesUpTryAgainSkrivenaLokacija == xxx ) {
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[ 1 ].GetComponent<SpriteRenderer>().sprite;
        timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[ 1 ].GetComponent<SpriteRenderer>().sprite;
        returnVrednost = true;
    }

    return returnVrednost;
}


public void MouseNotOverTimesUp() {
    // U ovoj proceduri menjamo teskturu sprite dugmeta "Try again" dugmeta u TimesUp porukama.
    timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[ 0 ].GetComponent<SpriteRenderer>().sprite;
    timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[ 0 ].GetComponent<SpriteRenderer>().sprite;
}


/// <summary>
/// Returns 1 if either copy of "Try again" was clicked; anything else returns 0.
/// </summary>
public int PritisnutoDugmeTimesUp( GameObject xxx ) {
    // U ovoj proceduri uzimamo da li je pritisnuto dugme "Try again" za poruku "Times Up".
    // Povratna vrednost je 1 ako je pritisnuto "Try again", a inače je 0.
    int returnVrednost = 0;

    if( timesUpTryAgain == xxx  ||  timesUpTryAgainSkrivenaLokacija == xxx )
        returnVrednost = 1;

    return returnVrednost;
}



/// <summary>
/// Call this before LevelFadeInTimesUp; it uses its own counter, separate from the leave prompt's.
/// </summary>
public void SetTimeOfAnimationTimesUpToZero() {
    timeOfAnimationTimesUp = 0;
}



/// <summary>
/// This uses the same 0.25 s timing as the leave prompt and writes to the same textUMeniju
/// elements. Here the title alpha is scaled by rgb, which always equals alfa.
/// </summary>
public bool LevelFadeInTimesUp( Color zavrsniColorNaslov, Color zavrsniKolorText ) {
    // U ovoj proceduri radimo animaciju "LevelFadeIn". Radi se ovde o poruci "times up"
    // koja je upravo pojavljena na ekranu.
    // Povratna vrednost je true ako je animacija zavrsena, odnosno false ako nije zavrsena.

    bool returnVrednost = false;

    // Uzmi vrednost vremena.
    timeOfAnimationTimesUp += Time.deltaTime;

    // Podesi parametre za LevelFadeIn.
    float rgb = timeOfAnimationTimesUp / 0.25f;
    if( rgb > 1.0f ) {
        rgb = 1.0f;
    }

    float alfa = rgb;

    // Ako je vreme animacije za ovu proceduru (TimesUpMenu Fade In) isteklo, vrati true u povratnoj vrednosti.
    if( timeOfAnimationTimesUp > 0.25f ) {
        returnVrednost = true;
    }

    // Podesi ljsku u menuu tako da glasi "LevelFadeIn".
    // r-Red pozadina.
    timesUpPozadina.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );
    timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );

    // r-TryAgain
    timesUpTryAgain.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );
    timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color( rgb, rgb, rgb, alfa );


    float rr = zavrsniColorNaslov.r * rgb;
    float gg = zavrsniColorNaslov.g * rgb;
    float bb = zavrsniColorNaslov.b * rgb;
    float aa = zavrsniColorNaslov.a * rgb;

    // Stampaj naslov.
    textUMeniju[ 0 ].color = new Color( rr, gg, bb, aa );
    textUMenijuSkrivenaLokacija[ 0 ].color = new Color( rr, gg, bb, aa );

    // Stampaj tekst.
    for( int i = 1; i < 10; ++i ) {
        rr = zavrsniKolorText.r * rgb;
        gg = zavrsniKolorText.g * rgb;
        bb = zavrsniKolorText.b * rgb;
        aa = zavrsniKolorText.a * alfa;

        textUMeniju[ i ].color = new Color( rr, gg, bb, aa );
        textUMenijuSkrivenaLokacija[ i ].color = new Color( rr, gg, bb, aa );
    }

   return returnVrednost;
}
}
