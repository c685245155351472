/*
 * Drives a level's pointer hover highlighting, decodes clicks on buttons and collectibles into
 * integer codes, and starts the animations that follow a find. Each button has a sample sprite
 * array where index 0 is the normal look and index 1 the highlighted look, and the hover methods
 * copy those sprites onto the live buttons. PritisnutoDugme returns a code that the
 * PostaviParametre methods take back: an item index, 70 to 72 for hearts, or 80 to 82 for anchors.
 * Name plates share nizIndexaDaLiSeTraziDatiPredmet: slots 0-5 have plates, slots 6-14 are read as
 * a waiting queue, and 999 marks an empty slot. AnimirajPadTableSaNatpisom advances falling plates
 * each frame and refills a slot through NadjiSledeciObjekatZaUbacivanje.
 */
using System;
using UnityEngine;

public partial class Level11 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Returns true when xxx can be hovered: an unfound searched item, an unfound heart or anchor,
    /// or one of the buttons. A button match highlights that button and returns the others to
    /// sprite 0. An item, heart or anchor match only sets result and changes no sprite. The checks
    /// are separate ifs rather than else-if, so every branch that matches runs.
    /// </summary>
    public bool MouseOver(GameObject xxx)
    {
        int zoomIzoomOut = 0;
        // mustraZoomIn holds two pairs of sprites, normal then highlighted. Indices 0 and 1 are
        // used while zoom is off, and 2 and 3 while it is on, so zoomIzoomOut is the base of the
        // active pair and zoomIzoomOut + 1 is its highlighted sprite.
        if (zumiranjeUkljuceno)
        {
            zoomIzoomOut = 2;
        }
        bool result = false;
        // Only indices 0-29 are checked, so items at 30 and above are never reported as hoverable
        // here. An item counts only while its searched flag is 1 and its found flag is 0.
        for (int i = 0; i < 30; i++)
        {
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                result = true;
            }
        }
        for (int j = 0; j < 3; j++)
        {
            if (srce[j] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[j] == 0)
            {
                result = true;
            }
        }
        for (int k = 0; k < 3; k++)
        {
            if (sidro[k] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[k] == 0)
            {
                result = true;
            }
        }
        // The port is treated as a button only while PostojiSkriveniPredmetUSkrivenojPozadini is
        // true. Otherwise hovering it matches nothing and returns false.
        // AktivirajAnimiranjeZvezdicaSkrivenePozadine is called on every check while the pointer
        // stays on the port.
        if (PostojiSkriveniPredmetUSkrivenojPozadini() && portDoSkrivenePozadine == xxx)
        {
            AktivirajAnimiranjeZvezdicaSkrivenePozadine();
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut].GetComponent<SpriteRenderer>().sprite;
            // Each button branch puts the three anchor displays back at their base coordinates.
            // This undoes the 6-unit lift applied while the ship album is hovered.
            for (int l = 0; l < 3; l++)
            {
                prikazSidraZaBrodove[l].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[l], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[l], 0f);
            }
            result = true;
        }
        if (backToMainMenu == xxx)
        {
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut].GetComponent<SpriteRenderer>().sprite;
            for (int m = 0; m < 3; m++)
            {
                prikazSidraZaBrodove[m].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[m], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[m], 0f);
            }
            result = true;
        }
        if (zoomIn == xxx)
        {
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut + 1].GetComponent<SpriteRenderer>().sprite;
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int n = 0; n < 3; n++)
            {
                prikazSidraZaBrodove[n].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[n], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[n], 0f);
            }
            result = true;
        }
        // When DaLiPostojiHintUProstoriji is false, the hint button matches nothing and no other
        // button is reset.
        if (hintHint == xxx && DaLiPostojiHintUProstoriji())
        {
            // The hint is highlighted and reported as hoverable only when its charge time is full.
            // While it is still charging, the other buttons are reset but result stays false.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {
                hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
                result = true;
            }
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
        }
        if (albumZivotinja == xxx)
        {
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut].GetComponent<SpriteRenderer>().sprite;
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
            result = true;
        }
        // Hovering the ship album is the only case that moves the anchor displays away from their
        // base positions.
        if (albumBrodova == xxx)
        {
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut].GetComponent<SpriteRenderer>().sprite;
            portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                // The anchor displays are lifted 6 units in Y. For example, a base Y of 10 becomes
                // 16. All the other branches and the MouseNotOver methods put them back.
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6f, 0f);
            }
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Returns every button to its un-highlighted state and puts the anchor displays back at base
    /// positions. It returns nothing and has no matching test.
    /// </summary>
    public void MouseNotOver()
    {
        // This base index has the same meaning as in MouseOver: 0 selects the zoom-off pair and 2
        // the zoom-on pair.
        int zoomIzoomOut = 0;
        if (zumiranjeUkljuceno)
        {
            zoomIzoomOut = 2;
        }
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
        for (int i = 0; i < 3; i++)
        {
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
        }
    }

    /// <summary>
    /// A narrower hover test that only checks the main zoom button. Unlike MouseOver it does not
    /// reset the port sprite.
    /// </summary>
    public bool MouseOverZoomIn(GameObject xxx)
    {
        int zoomIzoomOut = 0;
        if (zumiranjeUkljuceno)
        {
            zoomIzoomOut = 2;
        }
        bool result = false;
        if (zoomIn == xxx)
        {
            zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut + 1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Matches MouseNotOver, except that the port sprite is left as it is.
    /// </summary>
    public void MouseNotOverZoomIn()
    {
        int zoomIzoomOut = 0;
        if (zumiranjeUkljuceno)
        {
            zoomIzoomOut = 2;
        }
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        for (int i = 0; i < 3; i++)
        {
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
        }
    }

    /// <summary>
    /// A variant for the hidden location. It reads zumiranjeUkljucenoSkrivenaLokacija and draws on
    /// zoomInSkrivenaLokacija, but uses the same mustraZoomIn sprite set. It leaves the main zoomIn
    /// and the port untouched.
    /// </summary>
    public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx)
    {
        int zoomIzoomOut = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija)
        {
            zoomIzoomOut = 2;
        }
        bool result = false;
        if (zoomInSkrivenaLokacija == xxx)
        {
            zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut + 1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
            albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
            hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
            for (int i = 0; i < 3; i++)
            {
                prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
            }
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Returns the hidden-location zoom button to the normal sprite of its active pair, using base
    /// 0 or 2 as above, and resets the shared buttons.
    /// </summary>
    public void MouseNotOverZoomInSkrivenaLokacija()
    {
        int zoomIzoomOut = 0;
        if (zumiranjeUkljucenoSkrivenaLokacija)
        {
            zoomIzoomOut = 2;
        }
        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
        albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
        zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIzoomOut].GetComponent<SpriteRenderer>().sprite;
        hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
        for (int i = 0; i < 3; i++)
        {
            prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
        }
    }

    /// <summary>
    /// Maps a clicked object to an action code: 101 hint, 109 back, 103 animal album, 104 ship
    /// album, 102 zoom, 0-29 an item, 70+k a heart, 80+l an anchor, UKUPAN_BROJ_NIVOA the port. The
    /// tests are separate ifs, so a later match overwrites an earlier one.
    /// </summary>
    public int PritisnutoDugme(GameObject xxx)
    {
        // -10 is returned when xxx matches none of the tests.
        int result = -10;
        // As in MouseOver, the hint button counts only when DaLiPostojiHintUProstoriji is true.
        if (hintHint == xxx && DaLiPostojiHintUProstoriji())
        {
            result = 101;
        }
        if (backToMainMenu == xxx)
        {
            result = 109;
        }
        if (albumZivotinja == xxx)
        {
            result = 103;
        }
        if (albumBrodova == xxx)
        {
            result = 104;
        }
        if (zoomIn == xxx)
        {
            result = 102;
        }
        // A searched, unfound item returns its index only if that index sits in one of plate slots
        // 0-5. An item still waiting in queue slots 6-14 cannot be picked and leaves the result at
        // -10.
        for (int i = 0; i < 30; i++)
        {
            if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                for (int j = 0; j < 6; j++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
                    {
                        result = i;
                    }
                }
            }
        }
        for (int k = 0; k < 3; k++)
        {
            if (srce[k] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[k] == 0)
            {
                // Hearts are offset by 70. The second heart, k = 1, returns 71, and
                // PostaviParametreZaPocetakAnimacijeSrca subtracts 70 to get back index 1.
                result = 70 + k;
            }
        }
        for (int l = 0; l < 3; l++)
        {
            if (sidro[l] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[l] == 0)
            {
                // Anchors are offset by 80 in the same way.
                // PostaviParametreZaPocetakAnimacijeSidra subtracts 80.
                result = 80 + l;
            }
        }
        if (portDoSkrivenePozadine == xxx)
        {
            // The port returns its code without the hidden-item check that MouseOver applies to
            // it.
            result = UKUPAN_BROJ_NIVOA;
        }
        return result;
    }

    /// <summary>
    /// Marks item i as found and starts its find sequence. If the item has a plate, its falling
    /// plate animation starts. The found count and its label are updated, and the whole-item sprite
    /// begins a fade from alpha 0. The scale is set from the zoom value that matches the item's
    /// area.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn)
    {
        int brojac = -1;
        currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
        // Looks for the plate slot 0-5 that holds item i. If more than one slot held i, the last
        // one would win.
        for (int j = 0; j < 6; j++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[j] == i)
            {
                brojac = j;
            }
        }
        // brojac stays at -1 when item i is not on a visible plate, and in that case no plate
        // animation starts.
        if (brojac >= 0)
        {
            animiranjePadaTableSaNatpisom[brojac] = true;
            timeOfAnimationPadaTableSaNatpisom[brojac] = 0f;
            ugaoAnimiranjaPadaTableSaNatpisom[brojac] = 0f;
            // Copies the name onto the falling label, because AnimirajPadTableSaNatpisom empties
            // ispisPredmeta each frame while the plate falls.
            ispisPredmetaKadaPadaju[brojac].text = ispisPredmeta[brojac].text;
        }
        int pomocni = 0;
        // The found count is recomputed over 40 entries rather than incremented. Calling this
        // twice for the same item therefore does not count it twice, and items at index 30 and
        // above are included.
        for (int k = 0; k < 40; k++)
        {
            if (currentPlayerDaLiJeNadjenDatiPredmet[k] == 1)
            {
                pomocni++;
            }
        }
        brojNadjenihPredmetaUOvomLevelu = pomocni;
        // Label 2 shows found items against a fixed total of 15. For example, 4 found gives "4",
        // then the separator string, then "15".
        ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);
        if (cheatOn)
        {
            // With cheatOn, the helper circle for this item is hidden once the item is found.
            krugZaVaranje[i].SetActive(false);
        }
        animiranjeNadjenogPredmeta = true;
        animacija0UToku[i] = true;
        timeOfAnimation0[i] = 0f;
        alphaAnimation0[i] = 0f;
        predmetiCeli[i].SetActive(true);
        // The whole-item sprite is activated at alphaAnimation0[i], which is 0 here, so it starts
        // fully transparent.
        predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);
        // Items 0-29 use the main scene's zoom value, and items 30 and above use the hidden
        // location's zoom value. This keeps the found sprite the same size as the scene it sits
        // in.
        if (i < 30)
        {
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        else
        {
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }
    }

    /// <summary>
    /// i is the code from PritisnutoDugme, 70 to 72, and i - 70 is the heart index. For example,
    /// code 72 selects heart 2. The method marks that heart found, recounts all three, and starts
    /// its fade-in at the main zoom scale.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn)
    {
        currentPlayerDaLiJeNadjenoDatoSrce[i - 70] = 1;
        int pomocni = 0;
        for (int j = 0; j < 3; j++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
            {
                pomocni++;
            }
        }
        brojNadjenihSrcaUOvomLevelu = pomocni;
        if (cheatOn)
        {
            krugZaVaranjeSrce[i - 70].SetActive(false);
        }
        // Label 0 shows hearts found out of a fixed 3.
        ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        animiranjeNadjenogPredmeta = true;
        animacija0SrceUToku[i - 70] = true;
        timeOfAnimation0Srce[i - 70] = 0f;
        alphaAnimation0Srce[i - 70] = 0f;
        srceCelo[i - 70].SetActive(true);
        srceCelo[i - 70].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Srce[i - 70]);
        srce[i - 70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        srceCelo[i - 70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
    }

    /// <summary>
    /// i is the code 80 to 82, and i - 80 is the anchor index. The rest mirrors the heart method,
    /// but it writes to label 3.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn)
    {
        currentPlayerDaLiJeNadjenoDatoSidro[i - 80] = 1;
        int pomocni = 0;
        for (int j = 0; j < 3; j++)
        {
            if (currentPlayerDaLiJeNadjenoDatoSidro[j] == 1)
            {
                pomocni++;
            }
        }
        brojNadjenihSidraUOvomLevelu = pomocni;
        if (cheatOn)
        {
            krugZaVaranjeSidro[i - 80].SetActive(false);
        }
        ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
        animiranjeNadjenogPredmeta = true;
        animacija0SidraUToku[i - 80] = true;
        timeOfAnimation0Sidra[i - 80] = 0f;
        alphaAnimation0Sidra[i - 80] = 0f;
        sidroCelo[i - 80].SetActive(true);
        sidroCelo[i - 80].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Sidra[i - 80]);
        sidro[i - 80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        sidroCelo[i - 80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
    }

    /// <summary>
    /// Starts animal i from a scale of 0 with its own timer reset to 0. The object is activated
    /// after it has been shrunk, so it never appears at full size first.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeZivotinja(int i)
    {
        animiranjeNadjenogPredmeta = true;
        animacija1ZivotinjaUToku[i] = true;
        timeOfAnimation1Zivotinja[i] = 0f;
        zivotinje[i].transform.localScale = new Vector3(0f, 0f, 1f);
        zivotinje[i].SetActive(true);
    }

    /// <summary>
    /// The ship animation uses one flag and one timer shared by all ships. Starting any ship resets
    /// that timer to 0 for every ship.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeBrodova(int i)
    {
        animiranjeNadjenogPredmeta = true;
        animacija1BrodovaUToku = true;
        timeOfAnimation1Brodova = 0f;
        brodovi[i].transform.localScale = new Vector3(0f, 0f, 1f);
        brodovi[i].SetActive(true);
    }

    /// <summary>
    /// Advances the falling plates by Time.deltaTime and is meant to be called once per frame. For
    /// each of the six slots it moves, tilts and raises the draw order of a falling plate. It
    /// returns idle plates to their normal layer and hides their falling label.
    /// </summary>
    public void AnimirajPadTableSaNatpisom(bool cheat)
    {
        for (int i = 0; i < 6; i++)
        {
            if (animiranjePadaTableSaNatpisom[i])
            {
                ispisPredmeta[i].text = string.Empty;
                ispisPredmetaKadaPadaju[i].color = new Color(1f, 1f, 1f, 1f);
                timeOfAnimationPadaTableSaNatpisom[i] += Time.deltaTime;
                // The drop grows with the square of elapsed time: y = base Y −
                // MAX_POMERAJ_JURENJA_HINTA·t². At t = 2 s the plate has fallen 4 times that
                // constant.
                float pomeranjeY = TEXT_PREDMETA_KOORDINATA_Y[i] - MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i];
                // While falling, the plate moves to layer "New Layer 12" at order 100 so it draws
                // above the scene. The else branch restores "New Layer 10" at order 1.
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 100;
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 12";
                podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], pomeranjeY + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f);
                ispisPredmetaKadaPadaju[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], pomeranjeY, 0f);
                // The label's X scale is looked up by the item index still stored in slot i. That
                // slot is only swapped later, once the plate leaves the screen.
                ispisPredmetaKadaPadaju[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]], 1f, 1f);
                // The tilt in degrees is 150·t − SIRINA_ZA_ISPIS_IMENA_BRODOVA·t². The plate and
                // its label share the same angle, so they turn together.
                float rotacija = 150f * timeOfAnimationPadaTableSaNatpisom[i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i];
                podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacija);
                ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacija);
                ispisPredmeta[i].text = string.Empty;
                // Below −800 the plate is done. Slot i is set to 999, then swapped with the first
                // non-empty queue slot 6-14, so the next waiting item moves onto the plate and its
                // queue slot becomes 999. If the queue is empty, slot i stays 999.
                if (pomeranjeY < -800f)
                {
                    nizIndexaDaLiSeTraziDatiPredmet[i] = 999;
                    for (int j = 6; j < 15; j++)
                    {
                        if (nizIndexaDaLiSeTraziDatiPredmet[j] != 999)
                        {
                            int pomocni = nizIndexaDaLiSeTraziDatiPredmet[j];
                            nizIndexaDaLiSeTraziDatiPredmet[j] = nizIndexaDaLiSeTraziDatiPredmet[i];
                            nizIndexaDaLiSeTraziDatiPredmet[i] = pomocni;
                            break;
                        }
                    }
                    // All 15 slots are copied into nizKojiPamtiIndexe after the swap, so that
                    // array always holds the new order.
                    for (int k = 0; k < 15; k++)
                    {
                        nizKojiPamtiIndexe[k] = nizIndexaDaLiSeTraziDatiPredmet[k];
                    }
                    animiranjePadaTableSaNatpisom[i] = false;
                    // The flag is cleared before the refill, so the next frame treats this slot as
                    // idle unless a new find starts it again.
                    NadjiSledeciObjekatZaUbacivanje(i, cheat);
                }
            }
            else
            {
                // This runs every frame for each idle slot. It keeps the falling label invisible
                // with alpha 0 and its rotation at zero.
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
                podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 1;
                ispisPredmetaKadaPadaju[i].color = new Color(0f, 0f, 0f, 0f);
                ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
            }
        }
    }

    /// <summary>
    /// Sets up plate slot i for the item now stored there. If the slot holds 999 it does nothing,
    /// which leaves the plate empty. The label and plate are placed at their base coordinates with
    /// scale 0, and the fade-in flag, timer and size are reset to 0 so they can grow in.
    /// </summary>
    public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat)
    {
        if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
        {
            if (cheat)
            {
                // In cheat mode, the helper circle for the new item is shown as soon as its name
                // appears on a plate.
                krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive(true);
            }
            animiranjeFadeInTableSaNatpisom[i] = true;
            timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
            trenutnaVelicinaTableSaNatpisom[i] = 0f;
            ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
            ispisPredmeta[i].color = new Color(1f, 1f, 1f, 1f);
            ispisPredmeta[i].transform.localScale = new Vector3(0f, 0f, 1f);
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 1f);
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(0f, 0f, 1f);
            podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
            // Order 0 puts the plate back just under the order-1 value that the idle branch of
            // AnimirajPadTableSaNatpisom sets on later frames.
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 0;
        }
    }
}
