/*
 * Handles the mouse for this level: it highlights the hovered button, maps a clicked object to a
 * numeric code, and starts the animations that run after an item, heart, anchor, animal or ship is
 * found. MouseOver, MouseOverZoomIn and MouseOverZoomInSkrivenaLokacija set the hover sprites and
 * report whether anything clickable is under the cursor, and the MouseNotOver methods put the
 * sprites back to their defaults. PritisnutoDugme returns 101 to 104 or 109 for buttons, the item
 * index for items, 70 plus i for hearts, 80 plus i for anchors, and -10 when nothing matches. The
 * heart and anchor setup methods take those same 70 and 80 codes and subtract the offset.
 * AnimirajPadTableSaNatpisom advances the falling name boards frame by frame and refills the six
 * visible slots of nizIndexaDaLiSeTraziDatiPredmet from its queue at indices 6 to 14.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level16 : MonoBehaviour
{
    //SkrivenaLokacijaAnimacijaMouseOverIAnimacija0 - jedna metoda se zove kada se predjev misom preko datog objekta (MouseOver) a druga metoda se zove kada misa vise nemamo preko njega (MouseNotOver).
    public bool MouseOver(GameObject xxx)
    {

        // Picks which pair of mustraZoomIn sprites to use: indices 0 and 1 (normal and hover)
        // while zoom is off, 2 and 3 while it is on, so mustraZoomIn needs at least four entries.
        int potvrdaZaZumOut = 0;
        if (zumiranjeUkljuceno)
        {
            potvrdaZaZumOut = 2;
        }

        bool dataMouseOver=false;
        // Items only count under the cursor if they are in the main picture, still being searched
        // (flag 1) and not yet found (flag 0). This branch only sets the result and changes no
        // sprite; the loop does not break, and any match is enough.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i = i + 1)
        {
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                dataMouseOver = true;
            }
        }


        // Each of the three hearts counts as hovered until it is found; the anchor loop below
        // follows the same rule.
        for (int i = 0; i < 3; i = i + 1)
        {
            if (srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                dataMouseOver = true;
            }
        }

        for (int i = 0; i < 3; i = i + 1)
        {
            if (sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                dataMouseOver = true;
            }
        }


        // The port reacts only while a hidden item still exists in the hidden background. It then
        // starts the star animation, shows its own hover sprite [1] and resets every other button
        // to its idle sprite, so only one button looks highlighted at a time.
        if (PostojiSkriveniPredmetUSkrivenojPozadini() && portDoSkrivenePozadine == xxx) //mora postojati skriveni predmet
        {
            AktivirajAnimiranjeZvezdicaSkrivenePozadine();
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[potvrdaZaZumOut].GetComponent<SpriteRenderer>().sprite;

            // Returns the anchor displays to their base coordinates, because only the ship-album
            // hover lifts them.
            for (int i = 0; i < 3; i = i + 1)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            dataMouseOver = true;
        }


   

        // Same pattern as the port: the back button gets hover sprite [1] and every other button
        // is reset, including the zoom button at its idle index for the current zoom mode.
        if (backToMainMenu == xxx)
        {
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[potvrdaZaZumOut].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i = i + 1)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            dataMouseOver = true;
        }


        if (zoomIn == xxx)
        {
            // The hover sprite is the idle index plus one. For example, with zoom on,
            // potvrdaZaZumOut is 2, so this shows mustraZoomIn[3].
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[potvrdaZaZumOut + 1].GetComponent<SpriteRenderer>().sprite;
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i = i + 1)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            dataMouseOver = true;
        }



        // The hint button responds only when the room has a hint. It shows the hover sprite and
        // reports true only once trenutnoVremePunjenjaHint has reached UKUPNO_VREME_PUNJENJA_HINT;
        // before that the other buttons are still reset, but this branch leaves the result false.
        if (hintHint == xxx && DaLiPostojiHintUProstoriji())
        {
            if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
                dataMouseOver = true;
            }
            
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;      
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[potvrdaZaZumOut].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i = i + 1)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
        }


        if (albumZivotinja == xxx)
        {
            // The animal album gets hover sprite [1], and the rest are reset as in the other
            // button branches.
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[potvrdaZaZumOut].GetComponent<SpriteRenderer>().sprite;
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i = i + 1)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            dataMouseOver = true;
        }


        if (albumBrodova == xxx)
        {
            // The ship album gets hover sprite [1], and the rest are reset.
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[potvrdaZaZumOut].GetComponent<SpriteRenderer>().sprite;
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i = i + 1)
            {
                // Lifts each anchor display 6 units above its base Y while the ship album is
                // hovered; every other branch and every MouseNotOver method puts them back at the
                // base Y.
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0);
            }
            dataMouseOver = true;
        }



       
        // True if any branch above matched. The checks are independent, so the result is an OR of
        // all of them.
        return dataMouseOver;
    }

    //OVA METODA JE ZAJEDNICKA I ZA MouseOverZoomIn i MouseOver
    //OVA METODA JE zajednicka kada se prikaze level i misa nije preko nikakvog dugmeta. Tada se svi sprajtovi postave u difoltno stanje
    public void MouseNotOver()
    {
        // Resets all six button sprites, including the port, to idle; the zoom button uses index 0
        // or 2 depending on whether zoom is on.
        int potvrdaZaZumOut = 0;
        if (zumiranjeUkljuceno)
        {
            potvrdaZaZumOut = 2;
        }

        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;

        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[potvrdaZaZumOut].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;

        for (int i = 0; i < 3; i = i + 1)
        {
            // Anchor displays go back to their base coordinates, undoing the +6 lift from the
            // ship-album hover.
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
        }

    }



    /// <summary>
    /// Checks only the zoom button. Unlike MouseOver it never touches the port sprite, and it
    /// reports false for every other object.
    /// </summary>
    public bool MouseOverZoomIn(GameObject xxx)
    {

        int potvrdaZaZumOut = 0;
        if (zumiranjeUkljuceno)
        {
            potvrdaZaZumOut = 2;
        }

        bool dataMouseOverZoomIn = false;

        if (zoomIn == xxx)
        {
            // The hover sprite is again the current zoom-mode index plus one, and the other
            // visible buttons are forced back to idle.
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[potvrdaZaZumOut + 1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i = i + 1)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            dataMouseOverZoomIn = true;
        }

        return dataMouseOverZoomIn;
    }

    //OVA METODA JE ZAJEDNICKA I ZA MouseOverZoomIn i MouseOver
    //OVA METODA JE zajednicka kada se prikaze level i misa nije preko nikakvog dugmeta. Tada se svi sprajtovi postave u difoltno stanje
    public void MouseNotOverZoomIn()
    {
        // Same reset as MouseNotOver, except that the port sprite is left as it is.
        int potvrdaZaZumOut = 0;
        if (zumiranjeUkljuceno)
        {
            potvrdaZaZumOut = 2;
        }

        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;

        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[potvrdaZaZumOut].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

        for (int i = 0; i < 3; i = i + 1)
        {
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
        }

    }

    /// <summary>
    /// The hidden-location version reads its own zoom flag (zumiranjeUkljucenoSkrivenaLokacija) and
    /// changes its own zoom button, but it takes sprites from the same mustraZoomIn array as the
    /// main zoom button.
    /// </summary>
    public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx)
    {
        int potvrdaZaZumOut = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija)
        {
            potvrdaZaZumOut = 2;
        }

        bool dataMouseOverZoomIn = false;

        if (zoomInSkrivenaLokacija == xxx)
        {
            // With hidden-location zoom on, this shows mustraZoomIn[3]; with it off,
            // mustraZoomIn[1].
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[potvrdaZaZumOut + 1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i = i + 1)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            }
            dataMouseOverZoomIn = true;
        }

        return dataMouseOverZoomIn;
    }

    //OVA METODA JE ZAJEDNICKA I ZA MouseOverZoomInSkrivenaLokacija i MouseOver
    //OVA METODA JE zajednicka kada se prikaze level i misa nije preko nikakvog dugmeta. Tada se svi sprajtovi postave u difoltno stanje
    public void MouseNotOverZoomInSkrivenaLokacija()
    {
        // Resets the hidden-location zoom button to idle index 0 or 2, plus the shared buttons.
        // The main zoom button and the port are not touched.
        int potvrdaZaZumOut = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija)
        {
            potvrdaZaZumOut = 2;
        }

        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;

        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[potvrdaZaZumOut].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

        for (int i = 0; i < 3; i = i + 1)
        {
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
        }
    }

    //METODA VRACA BROJ TABLE KOJA SE KLIKNUTA
    public int PritisnutoDugme(GameObject xxx)
    {
        // -10 is the result when the object matches nothing clickable. Each later match overwrites
        // the earlier value, so when more than one test could match, the last one in this order
        // wins.
        int numberOfClickedClickable = -10;

        //Dugme za hint
        if (hintHint == xxx && DaLiPostojiHintUProstoriji())
        {
            // The hint code 101 is returned only when the room has a hint; the charge time is not
            // checked here, unlike in MouseOver.
            numberOfClickedClickable = 101;
        }

        //Dugme za nazad na glavni meni
        if (backToMainMenu == xxx)
        {
            numberOfClickedClickable = 109;
        }

        //Dugme za album zivotinja
        if (albumZivotinja == xxx)
        {
            numberOfClickedClickable = 103;
        }

        //Dugme za album brodova
        if (albumBrodova == xxx)
        {
            numberOfClickedClickable = 104;
        }

        //Dugme za zoom in 
        if (zoomIn == xxx)
        {
            numberOfClickedClickable = 102;
        }

        //Klikljivosti za predmete
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i = i + 1)
        {
            // A searched, unfound item returns its own index only if it also sits in one of the
            // six visible slots 0 to 5 of nizIndexaDaLiSeTraziDatiPredmet. For example, item 4
            // held in slot 2 returns 4, while the same item waiting in queue slot 8 leaves the
            // result at -10.
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                for (int j = 0; j < 6; j = j + 1)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
                    {
                        numberOfClickedClickable = i;                        
                    }
                }
            }
        }


        //Klikljivosti za srca
        for (int i = 0; i < 3; i = i + 1)
        {
            if (srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
                // Heart codes are offset by 70, so the second heart (i = 1) returns 71.
                // PostaviParametreZaPocetakAnimacijeSrca removes the offset again.
                numberOfClickedClickable = 70 + i;
            }
        }

        //Klikljivosti za sidra
        for (int i = 0; i < 3; i = i + 1)
        {
            if (sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
            {
                // Anchor codes are offset by 80, so the third anchor (i = 2) returns 82.
                // PostaviParametreZaPocetakAnimacijeSidra subtracts 80.
                numberOfClickedClickable = 80 + i;
            }
        }


        //METODA VRACA BROJ TABLE KOJA SE KLIKNUTA
        if (portDoSkrivenePozadine == xxx)
        {
            // The port returns UKUPAN_BROJ_NIVOA. Unlike the hover in MouseOver, no hidden-item
            // check is made here.
            numberOfClickedClickable = UKUPAN_BROJ_NIVOA;
        }


        return numberOfClickedClickable;
    }

    //PostaviParametreZaPocetakAnimacije se poziva u trenutku klika na predmet.Svi parametri koji su odgovorni za animiranje predmeta se postavljaju u ovu metodu
    public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn)
    {
        // Keeps a local copy of the cheat flag, which later decides whether the cheat circle
        // around the item is hidden.
        bool cheatOnDaLiJeNakonPinkPredmeta = cheatOn;

        //trazeni predmet se setuje na 1, sto znaci da je pronadjen
        currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;


        //moram se naci i pozicija i iz niza ako postoji, kako bi se pokrenulo animiranje pada table sa natpisom
        int positionOfmyPrintingObjectFromArray = -1;

        // Looks for the visible slot that holds item i; the search does not stop at the first
        // match, so the last matching slot is kept. The value stays -1 when the item is not in
        // slots 0 to 5, and then no board falls.
        for (int j = 0; j < 6; j = j + 1)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
            {
                positionOfmyPrintingObjectFromArray = j;
            }
        }

        if (positionOfmyPrintingObjectFromArray >= 0)
        {
            // Starts the falling-board animation for that slot from time 0 and angle 0, and copies
            // the item's name to the falling label, because AnimirajPadTableSaNatpisom clears the
            // static label.
            animiranjePadaTableSaNatpisom[positionOfmyPrintingObjectFromArray] = true;
            timeOfAnimationPadaTableSaNatpisom[positionOfmyPrintingObjectFromArray] = 0.0f;
            ugaoAnimiranjaPadaTableSaNatpisom[positionOfmyPrintingObjectFromArray] = 0.0f;
            ispisPredmetaKadaPadaju[positionOfmyPrintingObjectFromArray].text = ispisPredmeta[positionOfmyPrintingObjectFromArray].text;
        }
        

        //Mora se izracunati koliko ima nadjenih predmeta, i to se odmah printa ovde
        int weHaveFoundThisNumberOfItems = 0;
        // Recounts every found flag across UKUPAN_BROJ_PREDMETA instead of adding one, so the
        // total stays right even if an item is marked twice and also includes items in the hidden
        // location.
        for (int j = 0; j < UKUPAN_BROJ_PREDMETA; j = j + 1)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[j] == 1)
            {
                weHaveFoundThisNumberOfItems = weHaveFoundThisNumberOfItems + 1;
            }
        }

        brojNadjenihPredmetaUOvomLevelu = weHaveFoundThisNumberOfItems;
        // Counter [2] shows found over a fixed 15. For example, 7 found items give "7", then the
        // localized separator, then "15".
        ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);


        //prvo animiranje
        if (cheatOnDaLiJeNakonPinkPredmeta)
        {
            // With the cheat on, the circle that marked this item is switched off once the item is
            // taken.
            krugZaVaranje[i].SetActive(false);
        }
        // Marks the fade animation as running. The whole item is shown fully transparent (alpha
        // 0), so the code that advances animacija0UToku must raise the alpha for it to appear.
        animiranjeNadjenogPredmeta = true;
        animacija0UToku[i] = true;
        timeOfAnimation0[i] = 0.0f;
        alphaAnimation0[i] = 0.0f;
        predmetiCeli[i].SetActive(true);
        predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0[i]);



        //Samo u slucaju da smo cak i nasli predmet u skrivenoj sobici, umesto da uvecavamo predmet na koje smo kliknuli, moramo uvecati i predmet u skrivenoj sobici
        if(i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
        {
            // Indices below the main-picture count start at the main scene's zoom value; higher
            // indices belong to the hidden location and use its zoom value, so both the item and
            // its whole version match the scene's current scale.
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        else
        {
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }
    }

    //PostaviParametreZaPocetakAnimacije se poziva u trenutku klika na predmet.Svi parametri koji su odgovorni za animiranje srca se postavljaju u ovu metodu
    public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn)
    {
        // i arrives as the click code 70 to 72, and every array index subtracts 70. For example,
        // code 72 marks and animates heart 2.
        bool cheatOnDaLiJeNakonPinkPredmeta = cheatOn;

        //trazeni predmet se setuje na 1, sto znaci da je pronadjen
        currentPlayerDaLiJeNadjenoDatoSrce[i - 70] = 1;
      
        //Mora se izracunati koliko ima nadjenih predmeta, i to se odmah printa ovde
        int weHaveFoundThisNumberOfItems = 0;
        // Recounts the three heart flags rather than incrementing, so a repeated call cannot push
        // the count past 3.
        for (int j = 0; j < 3; j = j + 1)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
            {
                weHaveFoundThisNumberOfItems = weHaveFoundThisNumberOfItems + 1;
            }
        }

        brojNadjenihSrcaUOvomLevelu = weHaveFoundThisNumberOfItems;

        if (cheatOnDaLiJeNakonPinkPredmeta)
        {
            krugZaVaranjeSrce[i - 70].SetActive(false);
        }
        // Counter [0] shows hearts found over a fixed 3, for example "2", the separator, then "3".
        ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);




        //prvo animiranje
        animiranjeNadjenogPredmeta = true;
        // Starts the heart's fade animation at alpha 0, showing the whole heart invisible at first
        // and scaled to the main zoom value; hearts never use the hidden-location scale.
        animacija0SrceUToku[i - 70] = true;
        timeOfAnimation0Srce[i - 70] = 0.0f;
        alphaAnimation0Srce[i - 70] = 0.0f;
        srceCelo[i - 70].SetActive(true);
        srceCelo[i - 70].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0Srce[i - 70]);

        srce[i - 70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        srceCelo[i - 70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
    }

    //PostaviParametreZaPocetakAnimacije se poziva u trenutku klika na predmet.Svi parametri koji su odgovorni za animiranje sidra se postavljaju u ovu metodu
    public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn)
    {
        // i arrives as the click code 80 to 82, and every index subtracts 80. For example, 80
        // refers to anchor 0.
        bool cheatOnDaLiJeNakonPinkPredmeta = cheatOn;

        //trazeni predmet se setuje na 1, sto znaci da je pronadjen
        currentPlayerDaLiJeNadjenoDatoSidro[i - 80] = 1;

        //Mora se izracunati koliko ima nadjenih predmeta, i to se odmah printa ovde
        int weHaveFoundThisNumberOfItems = 0;
        // Recounts the three anchor flags, keeping the count between 0 and 3.
        for (int j = 0; j < 3; j = j + 1)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[j] == 1)
            {
                weHaveFoundThisNumberOfItems = weHaveFoundThisNumberOfItems + 1;
            }
        }

        brojNadjenihSidraUOvomLevelu = weHaveFoundThisNumberOfItems;

        if (cheatOnDaLiJeNakonPinkPredmeta)
        {
            krugZaVaranjeSidro[i - 80].SetActive(false);
        }
        // Counter [3] shows anchors found over a fixed 3.
        ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);




        //prvo animiranje
        animiranjeNadjenogPredmeta = true;
        // Starts the anchor's fade animation at alpha 0 with the main zoom scale, mirroring the
        // heart setup.
        animacija0SidraUToku[i - 80] = true;
        timeOfAnimation0Sidra[i - 80] = 0.0f;
        alphaAnimation0Sidra[i - 80] = 0.0f;
        sidroCelo[i - 80].SetActive(true);
        sidroCelo[i - 80].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0Sidra[i - 80]);

        sidro[i - 80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        sidroCelo[i - 80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
    }

    //PostaviParametreZaPocetakAnimacije se poziva u trenutku klika na predmet.Svi parametri koji su odgovorni za animiranje na klik za animaciju korisnog objekta se postavljaju u ovu metodu
    public void PostaviParametreZaPocetakAnimacijeZivotinja(int i)
    {
        //prvo animiranje
        animiranjeNadjenogPredmeta = true;
        // Animals neither mark anything found nor update a counter. They start from scale zero,
        // are activated, and their growth is timed per animal by index i.
        animacija1ZivotinjaUToku[i] = true;
        timeOfAnimation1Zivotinja[i] = 0.0f;
        zivotinje[i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
        zivotinje[i].SetActive(true);
    }
    public void PostaviParametreZaPocetakAnimacijeBrodova(int i)
    {  
        //prvo animiranje
        animiranjeNadjenogPredmeta = true;
        // Ships share one running flag and one timer, unlike the per-animal arrays, so starting a
        // second ship restarts the shared timer at 0.
        animacija1BrodovaUToku = true;
        timeOfAnimation1Brodova = 0.0f;
        brodovi[i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
        brodovi[i].SetActive(true);
    }


    //pad.
    public void AnimirajPadTableSaNatpisom(bool cheat)
    {

        // Uses Time.deltaTime, so it has to run once per frame to advance the six visible slots;
        // slots that are not falling are reset each call in the else branch.
        for (int i = 0; i < 6; i = i + 1)
        {
            if (animiranjePadaTableSaNatpisom[i])
            {
                // Hides the static name while its board falls; the falling copy was filled in by
                // PostaviParametreZaPocetakAnimacije.
                ispisPredmeta[i].text = string.Empty;
                ispisPredmetaKadaPadaju[i].color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                timeOfAnimationPadaTableSaNatpisom[i] = timeOfAnimationPadaTableSaNatpisom[i] + Time.deltaTime;
                // The fall grows with time squared: Y equals the base Y minus
                // MAX_POMERAJ_JURENJA_HINTA times t times t. Doubling t makes the drop four times
                // as far.
                float pomerajPoY = TEXT_PREDMETA_KOORDINATA_Y[i] - MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i];

                // Moves the board to a high sorting layer and order so it draws above the scene
                // while falling; the else branch restores layer "New Layer 10" and order 1.
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 100;
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 12";
                podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], pomerajPoY + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0);
                ispisPredmetaKadaPadaju[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], pomerajPoY, 0);
                // The horizontal text scale is looked up by the item index held in this slot, not
                // by the slot number.
                ispisPredmetaKadaPadaju[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]], 1, 1);

                // The board and its text share the angle 150 times t minus
                // SIRINA_ZA_ISPIS_IMENA_BRODOVA times t squared degrees, so they turn together as
                // they fall.
                podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, 150 * timeOfAnimationPadaTableSaNatpisom[i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i]);
                ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0, 0, 150 * timeOfAnimationPadaTableSaNatpisom[i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i]);
                ispisPredmeta[i].text = string.Empty;

                // Below -800 the slot is freed: it gets 999, and the first queue slot from 6 to 14
                // that is not 999 is swapped in. For example, if slot 2 falls while slot 6 holds
                // 999 and slot 7 holds 11, slot 2 becomes 11 and slot 7 becomes 999. If the whole
                // queue is 999, the slot stays empty.
                if (pomerajPoY < -800.0f)
                {
                    nizIndexaDaLiSeTraziDatiPredmet[i] = 999;
                    int ispitajDo = 15;
                    bool pronadjenPrviMoguciZaMrezniti = false;
                    for (int j = 6; pronadjenPrviMoguciZaMrezniti == false && j < ispitajDo; j = j + 1)
                    {
                        if (nizIndexaDaLiSeTraziDatiPredmet[j] != 999)
                        {
                            int nizIndexaDaLiSeTraziDatiPredmetPrivremeni = nizIndexaDaLiSeTraziDatiPredmet[j];
                            nizIndexaDaLiSeTraziDatiPredmet[j] = nizIndexaDaLiSeTraziDatiPredmet[i];
                            nizIndexaDaLiSeTraziDatiPredmet[i] = nizIndexaDaLiSeTraziDatiPredmetPrivremeni;
                            pronadjenPrviMoguciZaMrezniti = true;
                        }
                    }

                    // Copies all 15 slot entries into nizKojiPamtiIndexe after the swap, so that
                    // array matches the new order.
                    for (int j = 0; j < 15; j = j + 1)
                    {
                        nizKojiPamtiIndexe[j] = nizIndexaDaLiSeTraziDatiPredmet[j];
                    }

                    // The flag is cleared before NadjiSledeciObjekatZaUbacivanje gets the freed
                    // slot index and the cheat flag, so this slot is not moved again on the next
                    // frame.
                    animiranjePadaTableSaNatpisom[i] = false;
                    NadjiSledeciObjekatZaUbacivanje(i, cheat);

                }

            }
            else
            {
                // Idle slots go back to the lower layer and order, their falling text is made
                // fully transparent and its rotation is reset. This happens every call, so a
                // finished board is hidden by the next frame.
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 1;
                ispisPredmetaKadaPadaju[i].color = new Color(0, 0, 0, 0);
                ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0, 0, 0);
            }
        }
    }
}
