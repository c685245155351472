/*
 * Runs the animal and ship album screens of Level13. Found flags for the active player are read
 * from a text save file, and the album is built in pages of 12 entries. A found entry shows its
 * picture and name, while a missing one shows a silhouette and an empty label. Paging methods move
 * the shared page index, switch the arrows on or off and rebuild the labels and entries. The fade
 * methods run once per frame against shared timers that callers zero first. They cross-fade album
 * elements against three main-screen buttons through ZatamniStaTrebaUGlavnomEkranu.
 */
using UnityEngine;

using System;
using System.IO;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour {
    //-----------ZIVOTINJE--------------------
    //Metoda koja pri prikazu zivotinja, omogucava animaciju fadeout za sve promenjenljive koje se zatamnjuju
    public Boolean PrikazZivotinjaAnimirajFadeOutElemenata(){
        // Called once per frame until it returns true. Each call adds the frame time to
        // timeOfAnimationPrikazZivotinja, which is not reset here, so the caller has to zero it
        // before starting a new fade.
        Boolean gotovoJeVreme = false;
        
        timeOfAnimationPrikazZivotinja += Time.deltaTime;
        // ostatak falls linearly from 1 to 0 over 0.25 s and is clamped at 0. For example, after
        // 0.1 s it is 1 - 0.4 = 0.6, and after 0.3 s it would be -0.2, so it becomes 0.
        float ostatak = 1-1f*(timeOfAnimationPrikazZivotinja/0.25f);
        if(ostatak<0)
        {
            ostatak = 0;
            
        }
        float pocetak, kraj;
        // kraj is the complement of ostatak, rising from 0 to 1 and clamped at 1. At 0.1 s it is
        // 0.4, so album elements and main-screen buttons cross-fade.
        kraj = 1f*(timeOfAnimationPrikazZivotinja/0.25f);
        if(kraj>1)
        {
            kraj = 1;
            
        }
        // pocetak is a copy of kraj, so the main-screen buttons get the same number for their grey
        // level and their alpha.
        pocetak = kraj;
        // Completion is reported only once the timer is strictly past 0.25 s, so the frame that
        // returns true already draws ostatak 0 and kraj 1.
        if(timeOfAnimationPrikazZivotinja>0.25f)
        {
            gotovoJeVreme = true;
        }
        // Colour and alpha move together, so each element darkens toward black while it turns
        // transparent.
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
        
        // Every animal entry on every page is recoloured, not just the visible twelve, so a page
        // change later finds matching colours.
        for(int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
        }
       
        // The images are fetched again on each call; GetComponentsInChildren without arguments
        // skips inactive children, so only active name backgrounds fade.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(ostatak, ostatak, ostatak, ostatak);
        }
        // Name labels keep a fixed grey of 0.3 and only their alpha follows ostatak. The 12 labels
        // match the 12 entries of one page.
        for(int i=0;i<12;i++)
        {
            ispisImenaZivotinja[i].color= new Color(0.3f, 0.3f, 0.3f, ostatak);
        }
        
        // The main-screen buttons fade in as the album fades out.
        ZatamniStaTrebaUGlavnomEkranu(kraj, pocetak);
        return gotovoJeVreme;
    }
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca){
        aktivnaStranicaZivotinje = 0;
        // Found flags have to be loaded before PostaviImenaZivotinja, because the labels it fills
        // depend on zivotinjaJeNadjena.
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();
        podlogaZaPrikazZivotinja.SetActive(true);
        // The page was just set to 0, so this hides the previous arrow; the check is the same rule
        // the paging methods use.
        if(aktivnaStranicaZivotinje>0)
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        // The next arrow stays visible for pages below 14, the same upper bound the paging methods
        // stop at.
        if(aktivnaStranicaZivotinje<14)
        {
            zivotinjeStrelicaNext.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        zivotinjeBack.SetActive(true);
        slikaZaIspisImenaZivotinja.SetActive(true);
        // Only the 12 entries of the active page are shown: the picture if the animal is found,
        // otherwise the silhouette, and every other entry is hidden. For example, page 0 covers
        // indices 0 to 11 and page 2 covers 24 to 35.
        for(int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++)
        {
            if(i>=aktivnaStranicaZivotinje*12 && i<(aktivnaStranicaZivotinje+1)*12)
            {
                if(zivotinjaJeNadjena[i])
                {
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }
            }
            else{
                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }
    }
    /// <summary>
    /// Hides the background, arrows, back button, name panel and every animal entry in both forms,
    /// leaving colours and the page index untouched.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja(){
        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        slikaZaIspisImenaZivotinja.SetActive(false);
        for(int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++)
        {
            zivotinjeAlbum[i].SetActive(false);
            zivotinjeAlbumSilueta[i].SetActive(false);
        }
    }
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex){
        // For player index 0 the path ends in "/Player1.text"; File.ReadAllText throws if that
        // file does not exist.
        docpath = Application.persistentDataPath;
        string textFromFile = System.IO.File.ReadAllText(docpath + "/Player"+Convert.ToString(activePlayerIndex+1)+".text");
        // Only even values of i are visited, and i/2 gives a compact level index. For example, i=4
        // reads the character at 202+12=214 and fills animal slots 6, 7 and 8.
        for(int i=0;i<UKUPAN_BROJ_NIVOA;i+=2)
        {
            int indexNivoa = i/2;
                int x;
                // Subtracting 48, the code of the character '0', turns a digit character into its
                // value; a file too short for the offset makes the indexer throw.
                x = textFromFile[202+3*i]-48;
                // The digit counts the found animals in that level's group of three, filled as a
                // prefix, so 2 sets the first two true and the third false. A value outside 0 to 3
                // matches no case and leaves the three flags as they were.
                switch(x){
                    case 0:
                        zivotinjaJeNadjena[3*indexNivoa] = false;
                        zivotinjaJeNadjena[3*indexNivoa+1] = false;
                        zivotinjaJeNadjena[3*indexNivoa+2] = false;
                        break;
                    case 1:
                        zivotinjaJeNadjena[3*indexNivoa] = true;
                        zivotinjaJeNadjena[3*indexNivoa+1] = false;
                        zivotinjaJeNadjena[3*indexNivoa+2] = false;
                        break;
                    case 2:
                        zivotinjaJeNadjena[3*indexNivoa] = true;
                        zivotinjaJeNadjena[3*indexNivoa+1] = true;
                        zivotinjaJeNadjena[3*indexNivoa+2] = false;
                        break;
                    case 3:
                        zivotinjaJeNadjena[3*indexNivoa] = true;
                        zivotinjaJeNadjena[3*indexNivoa+1] = true;
                        zivotinjaJeNadjena[3*indexNivoa+2] = true;
                        break;
                }
        }
    }
    public void PostaviImenaZivotinja(){
        // Fills the 12 name labels of the active page from index page*12+c, so on page 1 label 3
        // reads index 15.
        for(int c=0;c<12;c++)
        {
            // The scale is applied even when the label is emptied, so a label's scale always
            // matches the name at that slot whether or not its text is shown.
            float sizeString = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje*12+c]);
            if(zivotinjaJeNadjena[aktivnaStranicaZivotinje*12+c])
            {
                ispisImenaZivotinja[c].text = imenaZivotinja[aktivnaStranicaZivotinje*12+c];
                ispisImenaZivotinja[c].transform.localScale = new Vector3(sizeString, 1, 1);
            }
            else{
                ispisImenaZivotinja[c].text = string.Empty;
                ispisImenaZivotinja[c].transform.localScale = new Vector3(sizeString, 1, 1);
            }
        }
    }
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        // The width is estimated as the character count times PROSECNA_SIRINA_SLOVA, not measured
        // from the font.
        float rezultat = 1f;
        float sizeString = 0;
        
        foreach(char slovo in ime)
        {
            sizeString+=PROSECNA_SIRINA_SLOVA;
        }
        // A name wider than SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE is squeezed horizontally to fit; with
        // a limit of 300 and an estimate of 600 the scale is 0.5. Names that fit, including an
        // empty string of width 0, get a fixed 0.9.
        if(sizeString>SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            rezultat = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE/sizeString;
        }
        else
        {
            rezultat = 0.9f;
        }
        return rezultat;
    }
    public void PrikazZivotinjaPrevious(){
        // The page stops at 0, so pressing previous on the first page only refreshes the display.
        if(aktivnaStranicaZivotinje>0)
        {
            aktivnaStranicaZivotinje--;
        }
        if(aktivnaStranicaZivotinje==0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        else{
            zivotinjeStrelicaPrevious.SetActive(true);
        }
        // Arrow visibility is recomputed from the new page: next is hidden only on page 14 and
        // previous only on page 0.
        if(aktivnaStranicaZivotinje == 14)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else{
            zivotinjeStrelicaNext.SetActive(true);
        }
        // Labels and entries are rebuilt with the same page*12 window that
        // MapaAktivirajPrikazZivotinja uses.
        PostaviImenaZivotinja();
        for(int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++)
        {
            if(i>=aktivnaStranicaZivotinje*12 && i<(aktivnaStranicaZivotinje+1)*12)
            {
                if(zivotinjaJeNadjena[i])
                {
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }
            }
            else{
                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }
    }
    public void PrikazZivotinjaNext(){
        // The page stops at 14; past that, a call only refreshes the display.
        if(aktivnaStranicaZivotinje<14)
        {
            aktivnaStranicaZivotinje++;
        }
        if(aktivnaStranicaZivotinje == 14)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else{
            zivotinjeStrelicaNext.SetActive(true);
        }
        if(aktivnaStranicaZivotinje==0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        else{
            zivotinjeStrelicaPrevious.SetActive(true);
        }
         PostaviImenaZivotinja();
        // Same visibility rule as the other paging method: the picture for found entries, the
        // silhouette for missing ones, and everything outside the active 12 switched off.
        for(int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++)
        {
            if(i>=aktivnaStranicaZivotinje*12 && i<(aktivnaStranicaZivotinje+1)*12)
            {
                if(zivotinjaJeNadjena[i])
                {
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }
            }
            else{
                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }
    }
    //Metoda koja za sve elemente koji nisu u okviru za prikaz zivotinja postavljaju zacrnjenje za odredjenu vrednost
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha){
        // The first value becomes red, green and blue and the second becomes alpha; both fade
        // methods pass the same number for each.
        float zatutniLevo = color;
        float zatutniDesno = alpha;

        // Only these three main-screen objects are dimmed, each through its own renderer's
        // material colour.
        zoomIn.GetComponent<Renderer>().material.color = new Color(zatutniLevo, zatutniLevo, zatutniLevo, zatutniDesno);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(zatutniLevo, zatutniLevo, zatutniLevo, zatutniDesno);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(zatutniLevo, zatutniLevo, zatutniLevo, zatutniDesno);
    }
    //---------------BRODOVI------------------------------
    public void UzmiPozicijeBrodova(){
        // Each of the 5 pages of 12 ships reuses the same 12 screen positions, so a ship's
        // position depends only on its index modulo 12. For example, ships 1, 13 and 25 all sit at
        // (-250, 330).
        for(int i=0; i< 5; i++)
        {
            // Slots 0 to 5 form a left block of two columns, at x -650 and -250, by three rows, at
            // y 330, 30 and -270, filled row by row.
            pozicijaBrodaX[0+i*12] = -650;
            pozicijaBrodaY[0+i*12] = 330;

            pozicijaBrodaX[1+i*12] = -250;
            pozicijaBrodaY[1+i*12] = 330;

            pozicijaBrodaX[2+i*12] = -650;
            pozicijaBrodaY[2+i*12] = 30;

            pozicijaBrodaX[3+i*12] = -250;
            pozicijaBrodaY[3+i*12] = 30;

            pozicijaBrodaX[4+i*12] = -650;
            pozicijaBrodaY[4+i*12] = -270;

            pozicijaBrodaX[5+i*12] = -250;
            pozicijaBrodaY[5+i*12] = -270;

            // Slots 6 to 11 form the right block, with columns at x 240 and 640 and the same three
            // rows.
            pozicijaBrodaX[6+i*12] = 240;
            pozicijaBrodaY[6+i*12] = 330;

            pozicijaBrodaX[7+i*12] = 640;
            pozicijaBrodaY[7+i*12] = 330;

            pozicijaBrodaX[8+i*12] = 240;
            pozicijaBrodaY[8+i*12] = 30;

            pozicijaBrodaX[9+i*12] = 640;
            pozicijaBrodaY[9+i*12] = 30;

            pozicijaBrodaX[10+i*12] = 240;
            pozicijaBrodaY[10+i*12] = -270;

            pozicijaBrodaX[11+i*12] = 640;
            pozicijaBrodaY[11+i*12] = -270;
        }
    }
    /// <summary>
    /// Fills the 60 ship name slots, one per ship index, which the five pages of 12 read through
    /// page*12+c.
    /// </summary>
    public void UzmiImenaBrodova()
    {
        //englesko
        imenaBrodova[0] = "Santorini (Greece)";
        imenaBrodova[1] = "Ibiza (Spain)";
        imenaBrodova[2] = "Mallorca (Spain)";
        imenaBrodova[3] = "Mykonos (Greece)";
        imenaBrodova[4] = "Corfu (Greece)";
        imenaBrodova[5] = "Gran Canaria (Spain)";
        imenaBrodova[6] = "Menorca (Spain)";
        imenaBrodova[7] = "Capri (Italy)";
        imenaBrodova[8] = "Formentera (Spain)";
        imenaBrodova[9] = "Gozo (Malta)";
        imenaBrodova[10] = "Zakynthos (Greece)";
        imenaBrodova[11] = "Elba (Italy)";
        imenaBrodova[12] = "Hvar (Croatia)";
        imenaBrodova[13] = "Naxos (Greece)";
        imenaBrodova[14] = "Paros (Greece)";
        imenaBrodova[15] = "Rhodes (Greece)";
        imenaBrodova[16] = "Milos (Greece)";
        imenaBrodova[17] = "Lipari (Italy)";
        imenaBrodova[18] = "Lefkada (Greece)";
        imenaBrodova[19] = "Kos (Greece)";
        imenaBrodova[20] = "Vis (Croatia)";
        imenaBrodova[21] = "Malta (Malta)";
        imenaBrodova[22] = "Ischia (Italy)";
        imenaBrodova[23] = "Brac (Croatia)";
        imenaBrodova[24] = "Samos (Greece)";
        imenaBrodova[25] = "Skiathos (Greece)";
        imenaBrodova[26] = "Crete (Greece)";
        imenaBrodova[27] = "Ithaca (Greece)";
        imenaBrodova[28] = "Korcula (Croatia)";
        imenaBrodova[29] = "Chios (Greece)";
        imenaBrodova[30] = "Amorgos (Greece)";
        imenaBrodova[31] = "La Palma (Spain)";
        imenaBrodova[32] = "Andros (Greece)";
        imenaBrodova[33] = "Thassos (Greece)";
        imenaBrodova[34] = "Corsica (France)";
        imenaBrodova[35] = "Alonissos (Greece)";
        imenaBrodova[36] = "Hierro (Spain)";
        imenaBrodova[37] = "Losinj (Croatia)";
        imenaBrodova[38] = "Santa Cruz de Tenerife (Spain)";
        imenaBrodova[39] = "Skopelos (Greece)";
        imenaBrodova[40] = "Sicily (Italy)";
        imenaBrodova[41] = "Gomera (Spain)";
        imenaBrodova[42] = "Cephalonia (Greece)";
        imenaBrodova[43] = "Pag (Croatia)";
        imenaBrodova[44] = "Lesvos (Greece)";
        imenaBrodova[45] = "Kea (Greece)";
        imenaBrodova[46] = "Sardinia (Italy)";
        imenaBrodova[47] = "Lanzarote (Spain)";
        imenaBrodova[48] = "Limnos (Greece)";
        imenaBrodova[49] = "Krk (Croatia)";
        imenaBrodova[50] = "Iraklia (Greece)";
        imenaBrodova[51] = "Leros (Greece)";
        imenaBrodova[52] = "Fuerteventura (Spain)";
        imenaBrodova[53] = "Ios (Greece)";
        imenaBrodova[54] = "Rab (Croatia)";
        imenaBrodova[55] = "Skyros (Greece)";
        imenaBrodova[56] = "Cres (Croatia)";
        imenaBrodova[57] = "Serifos (Greece)";
        imenaBrodova[58] = "Kythira (Greece)";
        imenaBrodova[59] = "Tinos (Greece)";
        
        // Every index is assigned again here with a Cyrillic name, so these are the values
        // imenaBrodova holds when the method returns.
        imenaBrodova[0] = "Санторини (Греция)";
        imenaBrodova[1] = "Ибица (Испания)";
        imenaBrodova[2] = "Майорка (Испания)";
        imenaBrodova[3] = "Миконос (Греция)";
        imenaBrodova[4] = "Корфу (Греция)";
        imenaBrodova[5] = "Гран-Канария (Испания)";
        imenaBrodova[6] = "Менорка (Испания)";
        imenaBrodova[7] = "Капри (Италия)";
        imenaBrodova[8] = "Форментера (Испания)";
        imenaBrodova[9] = "Гоцо (Мальта)";
        imenaBrodova[10] = "Закинф (Греция)";
        imenaBrodova[11] = "Эльба (Италия)";
        imenaBrodova[12] = "Хвар (Хорватия)";
        imenaBrodova[13] = "Наксос (Греция)";
        imenaBrodova[14] = "Парос (Греция)";
        imenaBrodova[15] = "Родос (Греция)";
        imenaBrodova[16] = "Милос (Греция)";
        imenaBrodova[17] = "Липари (Италия)";
        imenaBrodova[18] = "Лефкас (Греция)";
        imenaBrodova[19] = "Кос (Греция)";
        imenaBrodova[20] = "Вис (Хорватия)";
        imenaBrodova[21] = "Мальта (Мальта)";
        imenaBrodova[22] = "Искья (Италия)";
        imenaBrodova[23] = "Брач (Хорватия)";
        imenaBrodova[24] = "Самос (Греция)";
        imenaBrodova[25] = "Скиатос (Греция)";
        imenaBrodova[26] = "Крит (Греция)";
        imenaBrodova[27] = "Итака (Греция)";
        imenaBrodova[28] = "Корчула (Хорватия)";
        imenaBrodova[29] = "Хиос (Греция)";
        imenaBrodova[30] = "Аморгос (Греция)";
        imenaBrodova[31] = "Ла-Пальма (Испания)";
        imenaBrodova[32] = "Андрос (Греция)";
        imenaBrodova[33] = "Тасос (Греция)";
        imenaBrodova[34] = "Корсика (Франция)";
        imenaBrodova[35] = "Алонисос (Греция)";
        imenaBrodova[36] = "Иерро (Испания)";
        imenaBrodova[37] = "Лошинь (Хорватия)";
        imenaBrodova[38] = "Санта-Крус-де-Тенерифе (Испания)";
        imenaBrodova[39] = "Скопелос (Греция)";
        imenaBrodova[40] = "Сицилия (Италия)";
        imenaBrodova[41] = "Гомера (Испания)";
        imenaBrodova[42] = "Кефалония (Греция)";
        imenaBrodova[43] = "Паг (Хорватия)";
        imenaBrodova[44] = "Лесбос (Греция)";
        imenaBrodova[45] = "Кеа (Греция)";
        imenaBrodova[46] = "Сардиния (Италия)";
        imenaBrodova[47] = "Лансароте (Испания)";
        imenaBrodova[48] = "Лемнос (Греция)";
        imenaBrodova[49] = "Крк (Хорватия)";
        imenaBrodova[50] = "Ираклия (Греция)";
        imenaBrodova[51] = "Лерос (Греция)";
        imenaBrodova[52] = "Фуэртевентура (Испания)";
        imenaBrodova[53] = "Иос (Греция)";
        imenaBrodova[54] = "Раб (Хорватия)";
        imenaBrodova[55] = "Скирос (Греция)";
        imenaBrodova[56] = "Црес (Хорватия)";
        imenaBrodova[57] = "Серифос (Греция)";
        imenaBrodova[58] = "Китира (Греция)";
        imenaBrodova[59] = "Тинос (Греция)";
    }
    //uzmi mouseOver nad brodovima, tamo gde se nalaze dugmadi za levo,desno,naspram tako da postavis koja ne treba da je ista
    //za ovu gde je true promeni sprite dugmeta koji je hteo da se promeni
    //reset ostalih sprites nakon svake promene
    public Boolean PrikazBrodovaMouseOver(GameObject xxx){
        // The branch whose button is the given object shows sprite [1] of that button's template
        // and sprite [0] on the other two. If no button matches, no sprite changes and false is
        // returned.
        Boolean rezultat = false;
        if(brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            rezultat = true;
        }
        if(brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            rezultat = true;
        }
        if(brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            rezultat = true;
        }
        return rezultat;
    }
    //kada je mouse not over, resetuj sve tri sprites
    public void PrikazBrodovaMouseNotOver(){
        // Sprite [0] of each template is the non-highlighted look that PrikazBrodovaMouseOver also
        // restores.
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }
    //ako je pritisnuto dugme vrati koje je
    public int PrikazBrodovaPritisnutoDugme(GameObject xxx){
        // The codes are 1 for previous, 2 for next and 3 for back, with -10 meaning the object is
        // none of the three; a later match would overwrite an earlier one.
        int rezultat = -10;
        if(brodoviStrelicaPrevious == xxx)
        {
            rezultat = 1;
        }
        if(brodoviStrelicaNext == xxx)
        {
            rezultat = 2;
        }
        if(brodoviBack == xxx)
        {
            rezultat = 3;
        }
        return rezultat;
    }
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero(){
        // Needed before each ship fade-in or fade-out, because both add frame time to this timer
        // and compare it with 0.25 s.
        timeOfAnimationPrikazBrodova = 0;
    }
    public void MapaZatamniPrikazBrodova(){
        // Sets every ship album element to fully transparent black, so the first frame of
        // PrikazBrodovaAnimirajFadeInElemenata starts from invisible instead of from the previous
        // colours.
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        
        for(int i=0;i<60;i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
       
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0f, 0f, 0f, 0f);
        }
        // The labels keep the same grey of 0.3 that the fades use, with alpha 0.
        for(int i=0;i<12;i++)
        {
            ispisImenaBrodova[i].color= new Color(0.3f, 0.3f, 0.3f, 0f);
        }
    }
    //Metoda koja pri prikazu brodova, omogucava animaciju fadein za sve promenjenljive koje se zatamnjuju
    public Boolean PrikazBrodovaAnimirajFadeInElemenata(){
        // Mirrors the fade-out: each frame it adds Time.deltaTime to timeOfAnimationPrikazBrodova
        // and returns true once that passes 0.25 s.
        Boolean gotovoJeVreme = false;
        
        timeOfAnimationPrikazBrodova += Time.deltaTime;
        // ostatak rises from 0 to 1 while kraj falls from 1 to 0; after 0.05 s they are 0.2 and
        // 0.8, so the album fades in as the main-screen buttons dim.
        float ostatak = 1f*(timeOfAnimationPrikazBrodova/0.25f);
        if(ostatak>1)
        {
            ostatak = 1;
            
        }
        float pocetak, kraj;
        kraj = 1-1f*(timeOfAnimationPrikazBrodova/0.25f);
        if(kraj<0)
        {
            kraj = 0;
            
        }
        pocetak = kraj;
        if(timeOfAnimationPrikazBrodova>0.25f)
        {
            gotovoJeVreme = true;
        }
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);

       // All 60 ship entries are recoloured, whichever page is visible.
       for(int i=0;i<60;i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(ostatak, ostatak, ostatak, ostatak);
        }
        for(int i=0;i<12;i++)
        {
            ispisImenaBrodova[i].color= new Color(0.3f, 0.3f, 0.3f, ostatak);
        }
        
        // kraj is passed as both the grey level and the alpha.
        ZatamniStaTrebaUGlavnomEkranu(kraj, pocetak);
        return gotovoJeVreme;
    }
    //Metoda koja pri prikazu brodova, omogucava animaciju fadeout za sve promenjenljive koje se zatamnjuju
    public Boolean PrikazBrodovaAnimirajFadeOutElemenata(){
        // Shares the timer with the fade-in, so it has to be zeroed between the two animations.
        Boolean gotovoJeVreme = false;
        
        timeOfAnimationPrikazBrodova += Time.deltaTime;
        // ostatak goes from 1 to 0 and kraj from 0 to 1; at 0.2 s they are 0.2 and 0.8.
        float ostatak = 1-1f*(timeOfAnimationPrikazBrodova/0.25f);
        if(ostatak<0)
        {
            ostatak = 0;
            
        }
        float pocetak, kraj;
        kraj = 1f*(timeOfAnimationPrikazBrodova/0.25f);
        if(kraj>1)
        {
            kraj = 1;
            
        }
        pocetak = kraj;
        if(timeOfAnimationPrikazBrodova>0.25f)
        {
            gotovoJeVreme = true;
        }
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);

        for(int i=0;i<60;i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(ostatak, ostatak, ostatak, ostatak);
        }
       
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(ostatak, ostatak, ostatak, ostatak);
        }
        for(int i=0;i<12;i++)
        {
            ispisImenaBrodova[i].color= new Color(0.3f, 0.3f, 0.3f, ostatak);
        }
        
        ZatamniStaTrebaUGlavnomEkranu(kraj, pocetak);
        return gotovoJeVreme;
    }
    public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca){
        aktivnaStranicaBrodova = 0;
        // The flags are loaded before PostaviImenaBrodova because that method reads brodJeNadjen
        // to decide which names to show.
        PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
        PostaviImenaBrodova();
        podlogaZaPrikazBrodova.SetActive(true);
        if(aktivnaStranicaBrodova>0)
        {
            brodoviStrelicaPrevious.SetActive(true);
        }
        else
        {
            brodoviStrelicaPrevious.SetActive(false);
        }
        // With 60 ships in pages of 12 the last page is 4, so the next arrow is shown on any lower
        // page.
        if(aktivnaStranicaBrodova<4)
        {
            brodoviStrelicaNext.SetActive(true);
        }
        else
        {
            brodoviStrelicaNext.SetActive(false);
        }
        brodoviBack.SetActive(true);
        slikaZaIspisImenaBrodova.SetActive(true);
        // For example, page 1 shows indices 12 to 23, each as its picture if found and as a
        // silhouette if not.
        for(int i=0;i<60;i++)
        {
            if(i>=aktivnaStranicaBrodova*12 && i<(aktivnaStranicaBrodova+1)*12)
            {
                if(brodJeNadjen[i])
                {
                    brodoviAlbum[i].SetActive(true);
                    brodoviAlbumSilueta[i].SetActive(false);
                }
                else
                {
                    brodoviAlbum[i].SetActive(false);
                    brodoviAlbumSilueta[i].SetActive(true);
                }
            }
            else{
                brodoviAlbum[i].SetActive(false);
                brodoviAlbumSilueta[i].SetActive(false);
            }
        }
    }
    /// <summary>
    /// Switches off every ship album object, leaving colours and the page index as they are.
    /// </summary>
    public void MapaDeaktivirajPrikazBrodova(){
        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive(false);
        for(int i=0;i<60;i++)
        {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }
    }
    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex){
        docpath = Application.persistentDataPath;
        
        // Reads the same player save file as the animal album.
        string textFromFile = System.IO.File.ReadAllText(docpath + "/Player"+Convert.ToString(activePlayerIndex+1)+".text");
         for(int i=0;i<UKUPAN_BROJ_NIVOA;i+=2)
        {
            // For each even i the character at 201+3*i marks ship i/2, one position before the
            // animal count at 202+3*i. '0' means not found and any other character, digit or not,
            // means found; for example, i=6 reads position 219 for ship 3.
            if(textFromFile[201+3*i]-48==0)
            {
                brodJeNadjen[i/2] = false;
            }
            else{
                brodJeNadjen[i/2] = true;
            }
        }
    }
    public void PostaviImenaBrodova(){
        // Fills the 12 ship labels of the active page from index page*12+c; a missing ship gets
        // empty text but still gets the scale of its name.
        for(int c=0;c<12;c++)
        {
            
            float sizeString = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova*12+c]);
            if(brodJeNadjen[aktivnaStranicaBrodova*12+c])
            {
                ispisImenaBrodova[c].text = imenaBrodova[aktivnaStranicaBrodova*12+c];
                ispisImenaBrodova[c].transform.localScale = new Vector3(sizeString, 1, 1);
            }
            else{
                ispisImenaBrodova[c].text = string.Empty;
                ispisImenaBrodova[c].transform.localScale = new Vector3(sizeString, 1, 1);
            }
        }
    }
    public float VratiSirinuSlovaBrodova(string ime)
    {
        // Same rule as VratiSirinuSlovaZivotinja but with a fixed 20 per character, so a
        // 30-character name counts as 600. If that exceeds SIRINA_ZA_ISPIS_IMENA_BRODOVA, the
        // scale is the limit divided by 600; otherwise it is 0.9.
        float rezultat = 1f;
        float sizeString = 0;
        
        foreach(char slovo in ime)
        {
            sizeString+=20f;
        }
        if(sizeString>SIRINA_ZA_ISPIS_IMENA_BRODOVA)
        {
            rezultat = SIRINA_ZA_ISPIS_IMENA_BRODOVA/sizeString;
        }
        else
        {
            rezultat = 0.9f;
        }
        return rezultat;
    }
}
