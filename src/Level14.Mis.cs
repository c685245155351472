/*
 * Handles pointer hover and press on Level14's hidden-object screen, and sets up the animations
 * that run after something is found. MouseOver and its zoom-only and hidden-location variants
 * switch each button sprite between its idle frame and its highlighted frame, and report whether
 * the pointer is on something the player can act on. The MouseNotOver variants put the idle frames
 * back. PritisnutoDugme turns the pressed object into a numeric code, and the heart and anchor
 * codes (70+ and 80+) match the arguments that the PostaviParametre methods subtract back into
 * indices. Those methods mark the object found, recount the on-screen counters and reset timers
 * and alphas. AnimirajPadTableSaNatpisom adds Time.deltaTime on every call, so it is meant to run
 * once per frame. It drops a found item's name plate off screen and then rotates the next waiting
 * item into that slot of nizIndexaDaLiSeTraziDatiPredmet, whose first six entries are the shown
 * slots.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour
{
    /// <summary>
    /// Returns true when xxx is something the player can act on. That covers a sought, unfound
    /// item, an unfound heart or anchor, the hidden-background port while a hidden item remains,
    /// the back, zoom or album buttons, and the hint button once fully charged. Item, heart and
    /// anchor hits change no sprite. Each button hit highlights that button and sets the other
    /// buttons idle. When xxx matches nothing, no sprite is touched; MouseNotOver is the method
    /// that restores the idle frames.
    /// </summary>
    public bool MouseOver(GameObject xxx)
    {
        // Zoom sprites come in pairs: frames 0 and 1 are idle and highlight while zoom is off, and
        // frames 2 and 3 while it is on. For example, zoom on and hovered gives 2 + 1 = 3.
        int frameZaZumiranje = 0;
        if(zumiranjeUkljuceno)
        {
            frameZaZumiranje = 2;
        }
        bool tackaUnutraGlavnihDugmica = false;
        // An item counts only if its sought flag is 1 and its found flag is 0, so the pointer over
        // an item that is already found, or not sought, gives false.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                tackaUnutraGlavnihDugmica = true;
            }
        }
        // There are three hearts and three anchors, indexed 0 to 2. A heart or anchor counts only
        // while its found flag is still 0.
        for(int i = 0; i < 3; i++)
        {
            if(srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                tackaUnutraGlavnihDugmica = true;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                tackaUnutraGlavnihDugmica = true;
            }
        }
        // The port counts only while PostojiSkriveniPredmetUSkrivenojPozadini reports a hidden
        // item left. In that case the star animation is started as well as the port being
        // highlighted with frame 1.
        if(PostojiSkriveniPredmetUSkrivenojPozadini() && portDoSkrivenePozadine == xxx)
        {
            AktivirajAnimiranjeZvezdicaSkrivenePozadine();
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[frameZaZumiranje].GetComponent<SpriteRenderer>().sprite;
            // Anchor display icons go back to their base coordinates here. Only hovering the ships
            // album lifts them.
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            tackaUnutraGlavnihDugmica = true;
        }
        // The back button uses frame 1 when hovered. The zoom button keeps its idle frame for the
        // current zoom state, so it shows 0 or 2.
        if(backToMainMenu == xxx)
        {
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[frameZaZumiranje].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            tackaUnutraGlavnihDugmica = true;
        }
        //ako je zumiranje ukljuceno
        if (zoomIn == xxx)
        {
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[frameZaZumiranje + 1].GetComponent<SpriteRenderer>().sprite;//+2 ce biti ako je zumiranje ukljuceno. On ce se uvek prikazati kako je zumiranje iskljuceno jer se
                                                                                                                                 //tek sada desava zumiranje. A svaki drugi objekat lebdi i kad je zumiranje bilo na prethodnom levelu.
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }

            tackaUnutraGlavnihDugmica = true;
        }
        //hint check
        if(hintHint == xxx && DaLiPostojiHintUProstoriji())
        {
            // The hint highlights and counts as a hit only once its charge time has reached the
            // full value. An uncharged hint still sets the other buttons idle, but it leaves its
            // own sprite unchanged and does not make the result true by itself.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                 hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
               tackaUnutraGlavnihDugmica = true;
            }
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[frameZaZumiranje].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
        }
        //album zivotinja check
        if(albumZivotinja == xxx)
        {
            // Each button branch sets its own sprite to frame 1 and every other button to frame 0,
            // so the hovered button is the only highlighted one after the call.
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[frameZaZumiranje].GetComponent<SpriteRenderer>().sprite;
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            tackaUnutraGlavnihDugmica = true;
        }
        //album brodova check
        if (albumBrodova == xxx)
        {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[frameZaZumiranje].GetComponent<SpriteRenderer>().sprite;
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                // Hovering the ships album raises each anchor icon 6 units above its base Y. For
                // example, a base Y of 40 becomes 46. Every other hover branch and every
                // MouseNotOver variant put the icons back.
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6f, 0);
            }
            tackaUnutraGlavnihDugmica = true;
        }
        // No check clears the flag, so once any test has matched, the result stays true.
        return tackaUnutraGlavnihDugmica;
    }
    /// <summary>
    /// Restores every main-screen button, the port and the anchor icons to the idle state. The zoom
    /// button goes to frame 0 or 2 depending on whether zoom is on.
    /// </summary>
    public void MouseNotOver()
    {
        int frameZaZumiranje = 0;
        if (zumiranjeUkljuceno) 
        {
            frameZaZumiranje = 2;
        }
        //ako se ne cekira bilo ono ispod svi vracaju frame koji se vidi kada se ne dodirne.
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[frameZaZumiranje].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
        for (int i = 0; i < 3; i++)
        {
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
        }
    }
    /// <summary>
    /// Zoom-only variant of MouseOver: only the zoom button is tested, and unlike MouseOver it
    /// leaves the port sprite alone. It returns true only when xxx is zoomIn, and it then
    /// highlights zoom and idles the other buttons.
    /// </summary>
    public bool MouseOverZoomIn(GameObject xxx)
    {
        int frameZaZumiranje = 0;
        if (zumiranjeUkljuceno)
        {
            frameZaZumiranje = 2;
        }
        bool tackaUnutraGlavnihDugmica = false;
        //ako je zumiranje ukljuceno
        if (zoomIn == xxx)
        {
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[frameZaZumiranje + 1].GetComponent<SpriteRenderer>().sprite;//+2 ce biti ako je zumiranje ukljuceno. On ce se uvek prikazati kako je zumiranje iskljuceno jer se
                                                                                                                                 //tek sada desava zumiranje. A svaki drugi objekat lebdi i kad je zumiranje bilo na prethodnom levelu.
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }

            tackaUnutraGlavnihDugmica = true;
        }
        return tackaUnutraGlavnihDugmica;
    }
    /// <summary>
    /// Idle reset paired with MouseOverZoomIn. It restores the same buttons and anchor icons as
    /// MouseNotOver, except for the port.
    /// </summary>
    public void MouseNotOverZoomIn()
    {
        int frameZaZumiranje = 0;
        if (zumiranjeUkljuceno)
        {
            frameZaZumiranje = 2;
        }
        //ako se ne cekira bilo ono ispod svi vracaju frame koji se vidi kada se ne dodirne.
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[frameZaZumiranje].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        for (int i = 0; i < 3; i++)
        {
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
        }
    }
    //Skrivena lokacija zoomIn
    public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx)
    {
        // Same as MouseOverZoomIn, but for the hidden location's own zoom button. Its frame pair
        // follows zumiranjeUkljucenoSkrivenaLokacija, while the sprites still come from the shared
        // mustraZoomIn frames.
        int frameZaZumiranje = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija)
        {
            frameZaZumiranje = 2;
        }
        bool tackaUnutraGlavnihDugmica = false;
        //ako je zumiranje ukljuceno
        if (zoomInSkrivenaLokacija == xxx)
        {
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[frameZaZumiranje + 1].GetComponent<SpriteRenderer>().sprite;//+2 ce biti ako je zumiranje ukljuceno. On ce se uvek prikazati kako je zumiranje iskljuceno jer se
                                                                                                                                 //tek sada desava zumiranje. A svaki drugi objekat lebdi i kad je zumiranje bilo na prethodnom levelu.
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }

            tackaUnutraGlavnihDugmica = true;
        }
        return tackaUnutraGlavnihDugmica;
    }
    public void MouseNotOverZoomInSkrivenaLokacija()
    {
        // Idle reset for the hidden location. Its zoom button gets frame 0 or 2 from the hidden
        // location's zoom flag, and the main zoomIn sprite and the port are not touched.
        int frameZaZumiranje = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija)
        {
            frameZaZumiranje = 2;
        }
        //ako se ne cekira bilo ono ispod svi vracaju frame koji se vidi kada se ne dodirne.
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[frameZaZumiranje].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        for (int i = 0; i < 3; i++)
        {
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
        }
    }
    /// <summary>
    /// Maps the pressed object to an action code. The codes are: 101 for hint (only if the room has
    /// a hint, and charge is not checked here), 102 zoom, 103 animals album, 104 ships album, 109
    /// back, the item's own index for a sought unfound item, 70+i for heart i, 80+i for anchor i,
    /// and UKUPAN_BROJ_NIVOA for the port. Each check overwrites skoriX, so the last test that
    /// matches decides the result.
    /// </summary>
    public int PritisnutoDugme(GameObject xxx)
    {
        // -10 is what the method returns when none of the checks below match.
        int skoriX = -10;

        //hint u slobodnoj poziciji check
        if (hintHint == xxx && DaLiPostojiHintUProstoriji())
        {
            skoriX = 101;
        }
        //back to main menu check
        if (backToMainMenu == xxx)
        {
            skoriX = 109;
        }
        //album zivotinja check
        if (albumZivotinja == xxx)
        {
            skoriX = 103;
        }
        //album brodova check
        if (albumBrodova == xxx)
        {
            skoriX = 104;
        }
        if (zoomIn == xxx)
        {
            skoriX = 102;
        }
        // Besides the sought and unfound flags, an item must sit in one of the first six entries
        // of nizIndexaDaLiSeTraziDatiPredmet. For example, if item 9 is sought but waits at entry
        // 7, pressing it leaves the result at -10.
        for(int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            if(predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                for(int j = 0; j < 6; j++)
                {
                    if(nizIndexaDaLiSeTraziDatiPredmet[j] == i)
                    {
                        skoriX = i;//vraca indeks predmeta koji je dodirnut
                    }
                }
            }
        }
        // Hearts return 70, 71 or 72; PostaviParametreZaPocetakAnimacijeSrca subtracts 70 to get
        // the index back.
        for (int i = 0; i < 3; i++)
        {
            if (srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                skoriX = 70 + i;
            }
        }
        // Anchors return 80, 81 or 82; PostaviParametreZaPocetakAnimacijeSidra subtracts 80 to get
        // the index back.
        for (int i = 0; i < 3; i++)
        {
            if (sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                skoriX = 80 + i;
            }
        }
        // Unlike MouseOver, the port is reported here whether or not a hidden item remains.
        if(portDoSkrivenePozadine == xxx)
        {
            skoriX = UKUPAN_BROJ_NIVOA;
        }
        return skoriX;
    }
    /// <summary>
    /// Marks item i found and starts its reveal. If i occupies one of the six shown slots, that
    /// slot's name plate begins to fall. The found count is recounted into the counter text, the
    /// cheat circle is hidden when cheatOn is set, and the whole-item sprite is activated at alpha
    /// 0. Here i is an item index, the same kind of value PritisnutoDugme returns for items.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn)//i je upravo indeks objekta koji je izabran
    {
        bool cheatON = cheatOn;
        int dodela = -1;//pomocna prom da bi se izjednacile vrednosti indeksa

        //setovanje da je nadjen datim predmet
        currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;

        // Finds which of the six shown slots holds item i. dodela stays -1 if the item is not in
        // any of them, and then no plate falls.
        for (int j = 0; j < 6; j++)
        {
            //ovim se pronalazi da li je nadjeni predmet jedan od onih koji se trazi
            if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
            {
                dodela = j;
            }
        }

        //animiranje pada texta kada se nadje neki artikal koji se trazi
        if (dodela != -1)
        {
            // Resets the plate's timer and angle, then copies the slot's name into the falling
            // text, which AnimirajPadTableSaNatpisom moves on later calls.
            animiranjePadaTableSaNatpisom[dodela] = true;
            timeOfAnimationPadaTableSaNatpisom[dodela] = 0;
            ugaoAnimiranjaPadaTableSaNatpisom[dodela] = 0;
            ispisPredmetaKadaPadaju[dodela].text = ispisPredmeta[dodela].text;
        }
        //menjanje texta za prikaz trazenih objekata. 
        int prebroj = 0;
        // The count is rebuilt from all UKUPAN_BROJ_PREDMETA flags rather than incremented, so
        // marking the same item twice does not raise it.
        for (int j = 0; j < UKUPAN_BROJ_PREDMETA; j++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[j] == 1)
            {
                prebroj++;
            }
        }
        brojNadjenihPredmetaUOvomLevelu = prebroj;
        // Counter slot 2 holds items and shows the found count, the localized separator and a
        // fixed total of 15. For example, 4 found gives "4" + separator + "15".
        ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu)
            + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);

        //ako je ukljuceno da je nadjen datim predmet
        if(cheatON)
        {
            //cheat
            //da se sakrije krug da se vidi koliko je tacno nacin pravi je kliknuo kada nije pogodio
            krugZaVaranje[i].SetActive(false);
        }
        //animiranje nadjenog predmeta
        animiranjeNadjenogPredmeta = true;
        //animacija 0 se miri sa svim objektima
        animacija0UToku[i] = true;
        // Alpha starts at 0, so the whole-item sprite is fully transparent at the moment it is
        // activated.
        timeOfAnimation0[i] = 0;
        alphaAnimation0[i] = 0;
        predmetiCeli[i].SetActive(true);
        predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0[i]);
        //zoomin animiranje, provera da li se radi o glavnoj slici ili o slici sa skrivenom lokacijom
        if(i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
        {
            // Indices below the main-picture count take the main zoom value. Higher indices take
            // vrednostZumiranjaSkrivenaLokacija, so each item is scaled by the zoom value of the
            // scene it lies in.
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        else
        {
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
    }
    /// <summary>
    /// Heart version of the item setup. i is the 70-based code, so the heart index is i - 70; code
    /// 71 gives heart 1. Only the three heart flags are recounted, and no name plate falls.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn)
    {
        bool cheatON = cheatOn;
        //setovanje da je nadjen dato srce
        currentPlayerDaLiJeNadjenoDatoSrce[i - 70] = 1;
        //menjanje texta za prikaz trazenih objekata. 
        int prebroj = 0;
        for (int j = 0; j < 3; j++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
            {
                prebroj++;
            }
        }
        // Recounting the three flags instead of adding one keeps the count right when the same
        // heart is marked twice.
        brojNadjenihSrcaUOvomLevelu = prebroj;

        //ako je ukljuceno da je nadjeno dato srce
        if (cheatON)
        {
            //cheat
            //da se sakrije krug da se vidi koliko je tacno nacin pravi je kliknuo kada nije pogodio
            krugZaVaranjeSrce[i- 70].SetActive(false);
        }

        // Counter slot 0 holds hearts and shows the count against a fixed total of 3. Slot 2 holds
        // items and slot 3 anchors.
        ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu)
            + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        //animiranje nadjenog srca
        animiranjeNadjenogPredmeta = true;
        //animacija 0 se miri sa svim objektima
        animacija0SrceUToku[i- 70] = true;
        timeOfAnimation0Srce[i - 70] = 0;
        alphaAnimation0Srce[i - 70] = 0;
        // The whole heart is activated at alpha 0, and both heart sprites always take the main
        // picture's zoom value.
        srceCelo[i - 70].SetActive(true);
        srceCelo[i - 70].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Srce[i - 70]);
        //zoomin animiranje
        srce[i - 70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        srceCelo[i - 70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        
    }
    /// <summary>
    /// Anchor version of the setup. The index is i - 80, so code 82 gives anchor 2. The count goes
    /// into counter slot 3 with a total of 3.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn)
    {
        bool cheatON = cheatOn;
        //setovanje da je nadjeno dato sidro
        currentPlayerDaLiJeNadjenoDatoSidro[i- 80] = 1;
        //menjanje texta za prikaz trazenih objekata. 
        int prebroj = 0;
        for (int j = 0; j < 3; j++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[j] == 1)
            {
                prebroj++;
            }
        }
        brojNadjenihSidraUOvomLevelu = prebroj;

        //ako je ukljuceno da je nadjeno dato sidro
        if (cheatON)
        {
            //cheat
            //da se sakrije krug da se vidi koliko je tacno nacin pravi je kliknuo kada nije pogodio
            krugZaVaranjeSidro[i - 80].SetActive(false);
        }
        ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu)
            + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        //animiranje nadjenog sidra
        animiranjeNadjenogPredmeta = true;
        //animacija 0 se miri sa svim objektima
        animacija0SidraUToku[i - 80] = true;
        timeOfAnimation0Sidra[i - 80] = 0;
        alphaAnimation0Sidra[i - 80] = 0;
        // The whole anchor starts transparent and is scaled, together with the anchor itself, by
        // the main picture's zoom value.
        sidroCelo[i - 80].SetActive(true);
        sidroCelo[i - 80].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Sidra[i - 80]);
        //zoomin animiranje
        sidro[i - 80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        sidroCelo[i - 80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    }
    /// <summary>
    /// Starts animal i's appear animation. The animal is set to zero scale before it is activated,
    /// so it becomes visible from nothing, with its own timer back at 0.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeZivotinja(int i)
    {
        animiranjeNadjenogPredmeta = true;
        //animacija 1 zivotinja samo za zivotinje
        animacija1ZivotinjaUToku[i] = true;
        timeOfAnimation1Zivotinja[i] = 0;
        zivotinje[i].transform.localScale = new Vector3(0, 0, 1);
        zivotinje[i].SetActive(true);
    }
    /// <summary>
    /// Ships share one running flag and one timer, unlike animals, so starting any ship restarts
    /// that shared timer. Only ship i is reset to zero scale and activated.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeBrodova(int i)
    {
        animiranjeNadjenogPredmeta = true;
        //animacija 1 samo za brodove
        animacija1BrodovaUToku = true;
        timeOfAnimation1Brodova = 0;
        brodovi[i].transform.localScale = new Vector3(0, 0, 1);
        brodovi[i].SetActive(true);
    }
    //jura table sa natpisom da se nadje na ispravnu poziciju
    public void AnimirajPadTableSaNatpisom(bool cheat)
    {
        // Each of the six name slots is handled on every call. A falling slot is moved and rotated
        // by its elapsed time, and once it drops below -800 the slot takes the next waiting item.
        // A slot that is not falling is put back on its resting layer, with its falling text
        // transparent and unrotated.
        for (int i = 0; i < 6; i++)
        {
            if (animiranjePadaTableSaNatpisom[i])
            {
                //sakrivanje originalnog natpisa
                ispisPredmeta[i].text = string.Empty;
                //prikazivanje fade in natpisa pada
                ispisPredmetaKadaPadaju[i].color = new Color(1,1,1,1);

                timeOfAnimationPadaTableSaNatpisom[i] += Time.deltaTime;
                
                // The fall follows y = base - MAX_POMERAJ_JURENJA_HINTA * t * t, so the plate
                // speeds up as it drops. For example, with a base of 200 and a factor of 1000 it
                // reaches -800 at t = 1 s, and the swap happens on the first frame after that.
                float newYPositionOfTable = TEXT_PREDMETA_KOORDINATA_Y[i]
                    - MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom[i]
                    * timeOfAnimationPadaTableSaNatpisom[i];
                
                // While falling, the plate is moved to New Layer 12 at order 100. The else branch
                // returns it to New Layer 10 at order 1.
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 100;
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 12";

                // The plate sits POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA above the falling text, and
                // both share the slot's X coordinate.
                podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(
                    TEXT_PREDMETA_KOORDINATA_X[i],
                    newYPositionOfTable + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,
                    0
                );
                ispisPredmetaKadaPadaju[i].transform.localPosition = new Vector3(
                    TEXT_PREDMETA_KOORDINATA_X[i],
                    newYPositionOfTable,
                    0
                );

                // The horizontal scale is looked up by the item index held in slot i. That is
                // still the falling item, because the swap happens only when the fall ends.
                ispisPredmetaKadaPadaju[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]], 1, 1);

                //animiranje rotacije kul tablice

                float newAngleOfTable = 150 * timeOfAnimationPadaTableSaNatpisom[i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i];
                
                // The angle is 150 * t - SIRINA_ZA_ISPIS_IMENA_BRODOVA * t * t degrees around Z,
                // applied to both the plate and the text so they turn together. With a positive
                // constant, the turn peaks and then reverses.
                podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(
                0,
                0,
                newAngleOfTable
                );
                
                ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(
                0,
                0,
                newAngleOfTable
                );
                //sklanja se stari natpis
                ispisPredmeta[i].text = string.Empty;
                //na kraju da se zove metoda da se zameni predmet
                if (newYPositionOfTable < -800)
                {
                    // 999 marks an entry as used up. The scan takes the first entry from 6 to 14
                    // that is not 999 and swaps it into slot i, leaving 999 at that position. For
                    // example, if slot 2 held item 5 and entry 6 holds 11, slot 2 becomes 11 and
                    // entry 6 becomes 999. If all of 6 to 14 are already 999, slot i stays 999.
                    nizIndexaDaLiSeTraziDatiPredmet[i] = 999;
                    //prvi sledeci predmet koji jos nije iskoriscen menja mesto sa palim
                    int j = 6;
                    bool zamenjeno = false;
                    while (!zamenjeno && j < 15)
                    {
                        if (nizIndexaDaLiSeTraziDatiPredmet[j] != 999)
                        {
                            int pomocna = nizIndexaDaLiSeTraziDatiPredmet[j];
                            nizIndexaDaLiSeTraziDatiPredmet[j] = nizIndexaDaLiSeTraziDatiPredmet[i];
                            nizIndexaDaLiSeTraziDatiPredmet[i] = pomocna;
                            zamenjeno = true;
                        }
                        j++;
                    }
                    // nizKojiPamtiIndexe receives a full copy of the 15 entries after the swap.
                    for (int k = 0; k < 15; k++)
                    {
                        nizKojiPamtiIndexe[k] = nizIndexaDaLiSeTraziDatiPredmet[k];
                    }
                    // The fall flag is cleared before NadjiSledeciObjekatZaUbacivanje receives the
                    // slot and the cheat flag, so from the next call this slot goes through the
                    // reset branch below.
                    animiranjePadaTableSaNatpisom[i] = false;
                    NadjiSledeciObjekatZaUbacivanje(i, cheat);
                }
            }
            else
            {
                // This branch runs on every call for each idle slot, so a slot that has just
                // finished falling is put back on its resting layer with its falling text hidden.
                // The plate's position is not reset here.
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 1;
                ispisPredmetaKadaPadaju[i].color = new Color(0,0,0,0);
                //reset svih rotacija
                ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0, 0, 0);
            }
        }
    }
}
