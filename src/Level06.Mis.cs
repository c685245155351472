/*
 * Drives the level's on-screen buttons and hidden targets: it swaps hover sprites, turns a clicked
 * object into a numeric code, starts the found-object animations, and runs the falling name plates
 * that refill the six-slot list of sought items. Every button has a sprite set in which index 0 is
 * idle and index 1 is hovered. The zoom buttons use a pair picked by zoom state: 0 and 1 when zoom
 * is off, 2 and 3 when it is on. PritisnutoDugme returns codes 70–72 and 80–82, and the heart and
 * anchor starters subtract those offsets again. When an item is found,
 * PostaviParametreZaPocetakAnimacije starts its plate falling; AnimirajPadTableSaNatpisom then
 * advances the fall on each call and hands the freed slot to NadjiSledeciObjekatZaUbacivanje.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Security.Cryptography;

public partial class Level06 : MonoBehaviour {

    // prikaz dugmica i zumiranje
    public bool MouseOver(GameObject xxx)
    {
        // parat is the base index into mustraZoomIn. It is 0 for unzoomed and 2 for zoomed; the
        // hover sprite is always parat+1, so zoomed hover uses index 3.
        int parat = 0;

        if (zumiranjeUkljuceno)
            parat = 2;

        // Becomes true when xxx is any target this method reacts to. The checks are independent
        // ifs, so every matching branch runs.
        bool pozitivan = false;
        
        // An item counts only while it is sought (flag 1) and not yet found (flag 0). A found or
        // unsought item gives no hover, and only the first 30 slots are checked.
        for (int i = 0; i < 30; i++)
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
                pozitivan = true;

        // A heart counts for hover until its found flag becomes 1. After that, hovering it returns
        // false.
        for (int i = 0; i < 3; i++)
            if (srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
                pozitivan = true;

        for (int i = 0; i < 3; i++)
            if (sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
                pozitivan = true;

        // The hidden-background port reacts only while PostojiSkriveniPredmetUSkrivenojPozadini()
        // is true. Otherwise hovering the port leaves every sprite unchanged and returns false.
        if (PostojiSkriveniPredmetUSkrivenojPozadini() && portDoSkrivenePozadine == xxx) // ako se deblokira skrivena pozadina + ako je pritisnut prozor
        {
            AktivirajAnimiranjeZvezdicaSkrivenePozadine();

            // Each button branch puts its own button on sprite index 1 and every other button back
            // on index 0. This keeps exactly one button highlighted even when the pointer jumps
            // straight from one button to another without MouseNotOver in between.
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[parat].GetComponent<SpriteRenderer>().sprite;
            
            // za sidra
            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);

            // The port branch reports true even though it also starts the star animation, so the
            // caller treats it like any other hovered button.
            pozitivan = true;
        }

        if (backToMainMenu == xxx)
        {
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[parat].GetComponent<SpriteRenderer>().sprite;
            
            // Every branch except albumBrodova puts the anchor markers back at their base
            // coordinates. This undoes the raised position albumBrodova applies.
            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);

            pozitivan = true;
        }

        if (zoomIn == xxx)
        {
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[parat+1].GetComponent<SpriteRenderer>().sprite;
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            
            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);

            pozitivan = true;
        }

        // The hint reacts only when DaLiPostojiHintUProstoriji() is true. Other buttons are reset
        // whether or not the hint is charged.
        if (hintHint == xxx && DaLiPostojiHintUProstoriji())
        {
            // Highlighting and a true result need the charge timer to have reached the full charge
            // time. If it has not, the hint keeps its current sprite and this branch does not set
            // pozitivan.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
                pozitivan = true;
            }

            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[parat].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
        }

        if (albumZivotinja == xxx)
        {
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[parat].GetComponent<SpriteRenderer>().sprite;
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);

            pozitivan = true;
        }

        // Hovering the ship album is the one case where the anchor markers leave their base Y.
        // Every other branch and MouseNotOver restore it, so the offset lasts only while this
        // button stays hovered.
        if (albumBrodova == xxx)
        {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[parat].GetComponent<SpriteRenderer>().sprite;
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6f, 0); // + 6f za osipanje sa MouseNotOver u slucaju da mis predje sa backToMainMenu na AlbumBrodova

            pozitivan = true;
        }

        return pozitivan;
    }

    /// <summary>
    /// Returns all six buttons to their idle sprites and the anchor markers to their base
    /// positions. The zoom button keeps the idle sprite that matches the current zoom state.
    /// </summary>
    public void MouseNotOver()
    {
        int parat = 0;

        if (zumiranjeUkljuceno)
            parat = 2;

        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[parat].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
        
        for (int i = 0; i < 3; i++)
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
    }

    /// <summary>
    /// A reduced hover check that reacts only to zoomIn. Unlike MouseOver, it never touches the
    /// hidden-background port sprite.
    /// </summary>
    public bool MouseOverZoomIn(GameObject xxx)
    {
        int parat = 0;
        
        if (zumiranjeUkljuceno)
            parat = 2;
        
        bool pozitivan = false;
        
        if (zoomIn == xxx)
        {
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[parat+1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            
            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            
            pozitivan = true;
        }
        
        return pozitivan;
    }
    
    /// <summary>
    /// Mirrors MouseNotOver but leaves the port sprite as it is, pairing with MouseOverZoomIn.
    /// </summary>
    public void MouseNotOverZoomIn()
    {
        int parat = 0;
        
        if (zumiranjeUkljuceno)
            parat = 2;
        
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[parat].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        
        for (int i = 0; i < 3; i++)
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
    }

    // SKRIVENA LOKACIJA - HANDLI SA SVIM DUGMICIMA
    public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx) // za level06.cs
    {
        // The hidden-location variant reads its own zoom flag and drives its own zoom button. It
        // shares the mustraZoomIn sprite set and the 0/2 base-index rule.
        int parat = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija)
            parat = 2;
    
        bool pozitivan = false;
    
        if (zoomInSkrivenaLokacija == xxx)
        {
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[parat+1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            
            for (int i = 0; i < 3; i++)
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
            
            pozitivan = true;
        }
    
        return pozitivan;
    }
    
    /// <summary>
    /// Restores the idle sprites after MouseOverZoomInSkrivenaLokacija. The zoom sprite follows the
    /// hidden location's zoom state, not the main one.
    /// </summary>
    public void MouseNotOverZoomInSkrivenaLokacija()
    {
        int parat = 0;
        
        if (zumiranjeUkljucenoSkrivenaLokacija)
            parat = 2;
        
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[parat].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        
        for (int i = 0; i < 3; i++)
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
    }

    // prikaz dugmica i zumiranje
    public int PritisnutoDugme(GameObject xxx)
    {
        // -10 means nothing was pressed. Other results: 101 hint, 102 zoom, 103 animal album, 104
        // ship album, 109 back, 0–29 an item index, 70–72 a heart, 80–82 an anchor, and
        // UKUPAN_BROJ_NIVOA the hidden port. A later matching check overwrites an earlier one.
        int pozitivan = -10;

        // The click code for the hint needs only a hint in the room, not a full charge. MouseOver,
        // by contrast, highlights the hint only when it is charged.
        if (hintHint == xxx && DaLiPostojiHintUProstoriji())
            pozitivan = 101;

        if (backToMainMenu == xxx)
            pozitivan = 109;

        if (albumZivotinja == xxx)
            pozitivan = 103;

        if (albumBrodova == xxx)
            pozitivan = 104;

        if (zoomIn == xxx)
            pozitivan = 102;

        // PREDMETI
        for (int i = 0; i < 30; i++)
        {
            // A clicked item returns its index only if that index sits in one of the six visible
            // list slots. Example: item 12 is sought and unfound but waits in slot 8, so the click
            // leaves the result unchanged.
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) // uslov sa leve strane: ispituje da li je pritisnut predmet
            {
                for (int j = 0; j < 6; j++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) // neophodan uslov jer zbog circle colidera u sredini, dok knjiga leti u vis (zbog njenog animiranja), ako se pritisne bilo gde u tom trenutku, on radi pozitivan jer u trenutku animacije levo sa strane izad srca postoji opet collider na srcu - TEXT00
                        pozitivan = i;
                }
            }
        }

        // SRCE
        for (int i = 0; i < 3; i++)
        {
            // The heart index is encoded as 70 + i, so the second heart returns 71.
            // PostaviParametreZaPocetakAnimacijeSrca later subtracts 70 to get index 1 back.
            if (srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
                pozitivan = 70 + i;
        }

        // SIDRO
        for (int i = 0; i <= 2; i++)
        {
            if (sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
                pozitivan = 80 + i;
        }

        // SKRIVENA POZADINA
        if (portDoSkrivenePozadine == xxx)
            pozitivan = UKUPAN_BROJ_NIVOA;

        // The port check runs last with no PostojiSkriveniPredmetUSkrivenojPozadini() condition. A
        // click on the port therefore always returns UKUPAN_BROJ_NIVOA, even when hover would not
        // highlight it.
        return pozitivan;
    }

    /// <summary>
    /// Marks item i as found, starts the falling plate for the list slot that shows it, refreshes
    /// the found counter, and prepares the whole-item sprite for its appear animation.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn)
    {
        bool cheat = cheatOn;
        // k stays -1 when item i is not in the six visible slots. In that case no plate starts
        // falling.
        int k = -1;

        currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;

        for (int j = 0; j < 6; j++)
            if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
                k = j; // ovo nam treba za ubacivanje novog predmeta sa dna table

        if (k != -1)
        {
            animiranjePadaTableSaNatpisom[k] = true;
            timeOfAnimationPadaTableSaNatpisom[k] = 0f;
            ugaoAnimiranjaPadaTableSaNatpisom[k] = 0f;
            // The falling copy takes the slot's current name before AnimirajPadTableSaNatpisom
            // clears ispisPredmeta, so the name stays visible while the plate drops.
            ispisPredmetaKadaPadaju[k].text = ispisPredmeta[k].text;
        }

        // kosa crta za prikaz broja pronadjenih predmeta
        int d = 0;
        // Recounts found flags over indices 0–39 rather than incrementing, so a repeat call for
        // the same item cannot inflate the count. The total shown is a fixed 15. Example: three
        // flags set gives "3" + separator + "15".
        for (int j = 0; j < 40; j++)
            if (currentPlayerDaLiJeNadjenDatiPredmet[j] == 1)
                d++;
        brojNadjenihPredmetaUOvomLevelu = d;
        ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);

        // In cheat mode, the marker circle of the found item is hidden.
        if (cheat)
            krugZaVaranje[i].SetActive(false);

        animiranjeNadjenogPredmeta = true;

        animacija0UToku[i] = true;
        timeOfAnimation0[i] = 0f;

        // The whole item is activated as fully transparent white. Its timer restarts at zero and
        // its animacija0UToku flag is set.
        alphaAnimation0[i] = 0f;
        predmetiCeli[i].SetActive(true);
        predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);

        // Indices below 30 use the main view's zoom, and higher ones use the hidden location's
        // zoom. This keeps the item and its whole version at the scale of the view they belong to.
        if (i<30) // sinhronizacija zumiranja izmedju predmeti i predmetiCeli
        {
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        else // SKRIVENA LOKACIJA - sinhronizacija zumiranja izmedju predmeti i predmetiCeli za skrivenu lokaciju
        {
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
    }

    /// <summary>
    /// i is the click code 70–72, so i - 70 indexes the three-element heart arrays. Example: i = 72
    /// → heart 2. No list plate is involved; only the heart counter in text slot 0 changes.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn)
    {
        bool cheat = cheatOn;

        currentPlayerDaLiJeNadjenoDatoSrce[i - 70] = 1;

        // kosa crta za prikaz broja pronadjenih srca
        int d = 0;
        // The found hearts are recounted from the flags and shown out of a fixed 3.
        for (int j = 0; j < 3; j++)
            if (currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
                d++;
        brojNadjenihSrcaUOvomLevelu = d;

        if (cheat)
            krugZaVaranjeSrce[i - 70].SetActive(false);

        ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        animiranjeNadjenogPredmeta = true;

        animacija0SrceUToku[i - 70] = true;
        timeOfAnimation0Srce[i - 70] = 0f;

        alphaAnimation0Srce[i - 70] = 0f;
        srceCelo[i - 70].SetActive(true);
        srceCelo[i - 70].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Srce[i - 70]);

        srce[i - 70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        srceCelo[i - 70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    }

    /// <summary>
    /// The anchor counterpart of the heart method. It uses an offset of 80 (code 81 → anchor 1) and
    /// writes its counter to text slot 3.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn)
    {
        bool cheat = cheatOn;

        currentPlayerDaLiJeNadjenoDatoSidro[i - 80] = 1;

        // kosa crta za prikaz broja pronadjenih sidra
        int d = 0;
        for (int j = 0; j < 3; j++)
            if (currentPlayerDaLiJeNadjenoDatoSidro[j] == 1)
                d++;
        brojNadjenihSidraUOvomLevelu = d;

        if (cheat)
            krugZaVaranjeSidro[i - 80].SetActive(false);

        ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

        animiranjeNadjenogPredmeta = true;

        animacija0SidraUToku[i - 80] = true;
        timeOfAnimation0Sidra[i - 80] = 0f;

        alphaAnimation0Sidra[i - 80] = 0f;
        sidroCelo[i - 80].SetActive(true);
        sidroCelo[i - 80].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Sidra[i - 80]);

        sidro[i - 80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        sidroCelo[i - 80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
    }

    /// <summary>
    /// Each animal has its own flag and timer. The animal is activated at zero scale so it grows
    /// from nothing.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeZivotinja(int i)
    {
        animiranjeNadjenogPredmeta = true;

        animacija1ZivotinjaUToku[i] = true;
        timeOfAnimation1Zivotinja[i] = 0;

        zivotinje[i].transform.localScale = new Vector3(0f, 0f, 1f);
        zivotinje[i].SetActive(true);
    }

    /// <summary>
    /// Ships share a single flag and timer. Starting any ship resets the timer for whichever ship
    /// animation is running.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeBrodova(int i)
    {
        animiranjeNadjenogPredmeta = true;

        animacija1BrodovaUToku = true;
        timeOfAnimation1Brodova = 0;

        brodovi[i].transform.localScale = new Vector3(0f, 0f, 1f);
        brodovi[i].SetActive(true);
    }

    // bez ovoga ide samo prvih 6 jer cekamo da prvo padaju table koje su se izvukle sa dna
    public void AnimirajPadTableSaNatpisom(bool cheat)
    {
        // Timing advances by Time.deltaTime, so each call moves the plates by one frame. Only the
        // six visible slots are processed.
        for (int i = 0; i < 6; i++)
        {
            if (animiranjePadaTableSaNatpisom[i] == true)
            {
                // The static slot text is emptied while its falling copy is shown, so the name
                // never appears twice.
                ispisPredmeta[i].text = string.Empty;
                ispisPredmetaKadaPadaju[i].color = new Color(1f, 1f, 1f, 1f);

                timeOfAnimationPadaTableSaNatpisom[i] += Time.deltaTime;

                // The fall is quadratic: y = base Y − MAX_POMERAJ_JURENJA_HINTA·t². At t = 0.5 s
                // the drop is a quarter of that constant, and it keeps speeding up.
                float x = TEXT_PREDMETA_KOORDINATA_Y[i] - MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i];

                // While falling, the plate is moved to a higher sorting layer and order so it
                // draws above the scene. The else branch restores layer 10 and order 1.
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 100;
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 12";
                podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], x + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0);
                ispisPredmetaKadaPadaju[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], x, 0);

                // anim predmeta sitnenjem x-a
                ispisPredmetaKadaPadaju[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]], 1f, 1f);

                // The tilt is 150·t − SIRINA_ZA_ISPIS_IMENA_BRODOVA·t². It starts at zero and
                // initially turns at 150 degrees per second before the quadratic term pulls it
                // back. The plate and its text share the same angle.
                float ugaoo = 150f * timeOfAnimationPadaTableSaNatpisom[i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i];
                podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0f, 0f, ugaoo);
                ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0f, 0f, ugaoo);

                ispisPredmeta[i].text = string.Empty;

                // Below -800 the plate counts as gone. The slot is marked empty (999), and the
                // queue slots 6–14 are scanned for the first entry that is not empty.
                if (x < -800f)
                {
                    nizIndexaDaLiSeTraziDatiPredmet[i] = 999;

                    int j = 6;
                    bool nasa = false;

                    while (j < 15 && nasa == false)
                    {
                        // The first waiting item is swapped into the visible slot, and the 999
                        // moves to the queue slot. Example: slot 2 finishes, slots 6 and 7 hold
                        // 999, and slot 8 holds 17, so slot 2 gets 17 and slot 8 gets 999.
                        if (nizIndexaDaLiSeTraziDatiPredmet[j] != 999)
                        {
                            int pomoc = nizIndexaDaLiSeTraziDatiPredmet[j];
                            nizIndexaDaLiSeTraziDatiPredmet[j] = nizIndexaDaLiSeTraziDatiPredmet[i];
                            nizIndexaDaLiSeTraziDatiPredmet[i] = pomoc;

                            nasa = true;
                        }

                        j++;
                    }

                    // The copy in nizKojiPamtiIndexe is refreshed for all 15 slots after every
                    // swap.
                    for (int k = 0; k < 15; k++)
                        nizKojiPamtiIndexe[k] = nizIndexaDaLiSeTraziDatiPredmet[k];

                    // Clearing the flag first sends later calls through the else branch, which
                    // resets the sorting and hides the falling text. If the queue was empty, the
                    // slot keeps 999 and NadjiSledeciObjekatZaUbacivanje does nothing.
                    animiranjePadaTableSaNatpisom[i] = false;

                    NadjiSledeciObjekatZaUbacivanje(i, cheat); // bilo i bez cheata, ali kako je cheat variable lokalna, morali smo to
                }
            }
            else
            {
                // Idle slots are reset on every call: normal layer and order, a fully transparent
                // falling text, and zero tilt.
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 1;

                ispisPredmetaKadaPadaju[i].color = new Color(0f, 0f, 0f, 0f); // zbog initial trzaja

                ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
            }
        }
    }

    /// <summary>
    /// Fills slot i with the item index now stored there. A slot holding 999 stays empty, with its
    /// plate and text left as they were.
    /// </summary>
    public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat)
    {
        if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999) // ne mozemo u odjelju if izmedju, jer sa desne strane vec restujemo veliki niz
        {
            // In cheat mode, the marker circle of the newly listed item is shown.
            if (cheat)
                krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive(true);

            // samo kosmeticki za fade in
            animiranjeFadeInTableSaNatpisom[i] = true;
            timeOfAnimationFadeInTableSaNatpisom[i] = 0f;

            // The plate and text start at zero scale at the slot's base position, with the fade-in
            // flag and timer set for the grow-in.
            trenutnaVelicinaTableSaNatpisom[i] = 0f;

            // The name comes from imenaSvihPredmeta, using the item index that the swap moved into
            // this slot.
            ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
            ispisPredmeta[i].color = new Color(1f, 1f, 1f, 1f);

            ispisPredmeta[i].transform.localScale = new Vector3(0f, 0f, 1f);
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 1f);
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(0f, 0f, 1f);
            podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);

            // The order is set to 0 while the layer stays the one restored by the else branch of
            // AnimirajPadTableSaNatpisom.
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 0;
        }
    }
}
