/*
 * Builds, hides and animates a level-selection map made of 120 level nodes, 60 level-number
 * labels, per-level badges, a focus highlight and menu buttons. Activation reads the current
 * player's progress fields and places every element at its map coordinate minus one shared
 * vertical scroll offset. It then enables everything and hides what falls below a screen cutoff. A
 * separate routine parses a player's save file into a score total and formats it with thousands
 * separators. The fades are driven each frame from shared timers: reset the timers, set colors to
 * transparent, then call a fade method until it returns true.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class Mapa : MonoBehaviour
{
    // *****************************************************************
    // Activate map
    public void MapaAktiviraj()
    {
        // ucitavanje info koliko je max odigrano nivoa
        int maksimalniOdigraniLevel = currentPlayerMaksimalniOdigraniLevel;

        // Trazimo za koji je level mapa zapravo u fokusu
        levelUFokusu = currentPlayerIzabraniLevel;
        // currentPlayerIzabraniLevel is used directly as an index, so it must be a valid index
        // into koordinataXNivo and koordinataYNivo; the loops below read indices 0 to 119 from the
        // same arrays.
        koordinataXLevelaUFokusu = koordinataXNivo[levelUFokusu];
        koordinataYLevelaUFokusu = koordinataYNivo[levelUFokusu];

        // Podesavamo pomeraj skrolanja
        pomerajYOsa = koordinataYLevelaUFokusu - 200;
        // The scroll offset puts the focused level 200 units above the offset line, then clamps it
        // to 576..7616. For a focus Y of 1000 the offset is 800; for Y 300 it becomes 100 and is
        // raised to 576; for Y 9000 it becomes 8800 and is lowered to 7616.
        if (pomerajYOsa <= 576)
        {
            pomerajYOsa = 576;
        }
        if (pomerajYOsa >= 7616)
        {
            pomerajYOsa = 7616;
        }

        // Activate pozadina
        for (int i = 0; i < 4; i++)
        {
            mapaPozadina[i].SetActive(true);
        }
        // Activate podloga za dugmad
        mapaPodlogaZaDugmad.SetActive(true);
        // Activate dugme za exit
        mapaExit.SetActive(true);

        // Activate display score
        slikaZaIspisScore.SetActive(true);

        // Podesavamo koordinate za pozadine
        for (int i = 0; i < 4; i++)
        {
            // Every element on the map subtracts the same pomerajYOsa, so backgrounds, nodes,
            // labels and badges scroll together as one piece.
            mapaPozadina[i].transform.localPosition = new Vector3(koordinataXMape[i], koordinataYMape[i] - pomerajYOsa, 0);
        }

        // Activate nivo
        // Ispod gasimo nivoe koji su van potrebnog opsega
        for (int i = 0; i < 120; i++)
        {
            mapaNivo[i].transform.localPosition = new Vector3(koordinataXNivo[i], koordinataYNivo[i] - pomerajYOsa, 0);
            // Levels up to and including the highest played one take the played sprite, and later
            // levels take the locked one. Even and odd indices use different template pairs:
            // played uses template 1 for even and 4 for odd, and unplayed uses 0 for even and 3
            // for odd.
            if (i <= maksimalniOdigraniLevel)
            {
                if (i % 2 == 0)
                {
                    mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[1].GetComponent<SpriteRenderer>().sprite;
                }
                else
                {
                    mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[4].GetComponent<SpriteRenderer>().sprite;
                }
            }
            else
            {
                if (i % 2 == 0)
                {
                    mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[0].GetComponent<SpriteRenderer>().sprite;
                }
                else
                {
                    mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[3].GetComponent<SpriteRenderer>().sprite;
                }
            }
            // Every node is enabled here regardless of position; DeaktivirajNivoeKojiSuVanOpsega
            // later hides the ones below the cutoff, so it must run after this loop.
            mapaNivo[i].SetActive(true);
        }

        // Activate brojeve levela
        for (int i = 0; i < 60; i++)
        {
            // There is one label per even level: label i sits on node 2*i, 8 units higher, so
            // label 5 is drawn over level 10.
            brojLevelaUMapi[i].transform.localPosition = new Vector3(koordinataXNivo[2 * i], koordinataYNivo[2 * i] + 8 - pomerajYOsa, 0);
            brojLevelaUMapi[i].SetActive(true);
        }

        // Activate zvezdice
        for (int i = 0; i < 120; i++)
        {
            if (i < 120)
            {
                // Badge positions are offsets from the node's coordinate, with the same scroll
                // offset applied. Positioning happens for all 120 levels even when the badge ends
                // up hidden.
                zvezdica1[i].transform.localPosition = new Vector3(koordinataXNivo[i] + POMERAJ_ZVEZDICA_1_X_OSA, koordinataYNivo[i] + 53- pomerajYOsa, 0);
                zvezdica2[i].transform.localPosition = new Vector3(koordinataXNivo[i], koordinataYNivo[i] + POMERAJ_ZVEZDICA_2_Y_OSA - pomerajYOsa, 0);
                zvezdica3[i].transform.localPosition = new Vector3(koordinataXNivo[i] + 40, koordinataYNivo[i] + 53 - pomerajYOsa, 0);
                checkmark[i].transform.localPosition = new Vector3(koordinataXNivo[i], koordinataYNivo[i] + POMERAJ_CHECKMARK_Y_OSA - pomerajYOsa, 0);
                // Visibility follows the player's per-level records. The first star and the
                // checkmark appear when the completion entry is exactly 1, the second star when
                // the hearts entry is exactly 3, and the third star when the anchors entry is
                // exactly 1. Any other value hides them.
                if (currentPlayerBrojZvezdicaZavrsenNivo[i] == 1)
                {
                    zvezdica1[i].SetActive(true);
                    checkmark[i].SetActive(true);
                }
                else
                {
                    zvezdica1[i].SetActive(false);
                    checkmark[i].SetActive(false);
                }
                if (currentPlayerBrojZvezdicaNadjenaSvaSrca[i] == 3)
                {
                    zvezdica2[i].SetActive(true);
                }
                else
                {
                    zvezdica2[i].SetActive(false);
                }
                if (currentPlayerBrojZvezdicaNadjenaSvaSidra[i] == 1)
                {
                    zvezdica3[i].SetActive(true);
                }
                else
                {
                    zvezdica3[i].SetActive(false);
                }
            }
        }
        // This pass overrides the one above by parity. Even levels keep their stars but never show
        // a checkmark, and odd levels never show stars. A finished odd level such as 7 therefore
        // shows only its checkmark.
        for (int i = 0; i < 120; i++)
        {
            if (i % 2 == 0)
            {
                checkmark[i].SetActive(false);
            }
            else
            {
                zvezdica1[i].SetActive(false);
                zvezdica2[i].SetActive(false);
                zvezdica3[i].SetActive(false);
            }
        }

        // Highlight level podloga
        koordinataXAktivniNivo = koordinataXNivo[levelUFokusu];
        // The highlight uses the focused level's coordinates, which
        // DeaktivirajNivoeKojiSuVanOpsega also reads to decide whether to hide the highlight.
        koordinataYAktivniNivo = koordinataYNivo[levelUFokusu];
        // Dodeljujemo koordinate levela na kome se trenutno nalazi Marija i koordinata samog levela
        koordinataXMapaMary = koordinataXNivo[levelUFokusu];
        // The character's map position is stored raw, shifted up by POMERAJ_MARY_Y_OSA, and
        // without subtracting the scroll offset, unlike the positions applied to objects in this
        // method.
        koordinataYMapaMary = koordinataYNivo[levelUFokusu] + POMERAJ_MARY_Y_OSA;
        // Activate mapaAktivniNivo
        if (currentPlayerIzabraniLevel % 2 == 0)
        {
            // The highlight sprite follows the same parity rule as the nodes: template 0 for an
            // even selected level and template 1 for an odd one.
            mapaAktivniNivo.GetComponent<SpriteRenderer>().sprite = mustraMapaAktivniNivo[0].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            mapaAktivniNivo.GetComponent<SpriteRenderer>().sprite = mustraMapaAktivniNivo[1].GetComponent<SpriteRenderer>().sprite;
        }
        mapaAktivniNivo.transform.localPosition = new Vector3(koordinataXAktivniNivo, koordinataYAktivniNivo - pomerajYOsa, 0);
        // The highlight is enabled unconditionally and may be hidden again by the cutoff check
        // that follows.
        mapaAktivniNivo.SetActive(true);

        // PostaviFokusSaIlustraciju
        int izabraniNivoSaIlustracijom = maksimalniOdigraniLevel;

        if (izabraniNivoSaIlustracijom >= 120)
        {
            izabraniNivoSaIlustracijom -= 1;
        }
        // Activate play i menije
        mapaPlay.SetActive(true);
        meniZaZivotinje.SetActive(true);
        meniZaBrodove.SetActive(true);
        // The calls after these buttons are ordered deliberately. Out-of-range levels are hidden
        // last among the map steps so the loops above cannot re-enable them. Then the exit
        // sub-menu and the animal, ship and picture views are closed, so the map opens with none
        // of them showing.
        meniZaSlike.SetActive(true);

        // Deactivacija levela koji su van opsega pomeraja
        DeaktivirajNivoeKojiSuVanOpsega(pomerajYOsa);
        // Deactivacija exit podmenija
        PodMeniExitDeaktiviraj();
        // Deactivate podatke za prikaz zivotinja
        MapaDeaktivirajPrikazZivotinja();
        // Deactivate podatke za prikaz brodova
        MapaDeaktivirajPrikazBrodova();
        // Deactivate podatke za prikaz slika
        MapaDeaktivirajPrikazSlika();

    }
    /// <summary>
    /// Reads the save file for player index + 1 (index 0 reads Player1.text under docpath), sums
    /// 120 seven-digit per-level scores into ukupanBrojBodovaGame and writes the total to
    /// ispisScoreGame. File.ReadAllText throws if the file is missing. The content must be long
    /// enough for every field, or the indexing throws.
    /// </summary>
    public void IzracunajIPostaviBrojBodova(int index)
    {
        // Ovde ucitavamo player score
        string content = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(index + 1) + ".text");
        // Primecujemo da je dimenzija 7, stoga stavljamo de se krece remaining
        int brojacLevela;
        int brojPoLevelu;

        // Field n starts at character BROJ_PIXELA_U_SEKUNDI + UKUPAN_BROJ_REDOVA_U_MENIJU * n and
        // spans seven characters. Subtracting 48, the code of '0', turns each digit character into
        // its value 0 to 9.
        for (brojacLevela = 0; brojacLevela < 120; brojacLevela++)
        {
            // The seven digits are weighted from most to least significant. The fourth and sixth
            // weights come from the two named constants rather than from literals, so changing
            // either constant changes both the file layout and the parsed value.
            brojPoLevelu = 1000000 * (content[BROJ_PIXELA_U_SEKUNDI + UKUPAN_BROJ_REDOVA_U_MENIJU * brojacLevela] - 48) +
                100000 * (content[BROJ_PIXELA_U_SEKUNDI + UKUPAN_BROJ_REDOVA_U_MENIJU * brojacLevela + 1] - 48) +
                10000 * (content[BROJ_PIXELA_U_SEKUNDI + UKUPAN_BROJ_REDOVA_U_MENIJU * brojacLevela + 2] - 48) +
                BROJ_PIXELA_U_SEKUNDI * (content[BROJ_PIXELA_U_SEKUNDI + UKUPAN_BROJ_REDOVA_U_MENIJU * brojacLevela + 3] - 48) +
                100 * (content[BROJ_PIXELA_U_SEKUNDI + UKUPAN_BROJ_REDOVA_U_MENIJU * brojacLevela + 4] - 48) +
                UKUPAN_BROJ_REDOVA_U_MENIJU * (content[BROJ_PIXELA_U_SEKUNDI + UKUPAN_BROJ_REDOVA_U_MENIJU * brojacLevela + 5] - 48) +
                (content[BROJ_PIXELA_U_SEKUNDI + UKUPAN_BROJ_REDOVA_U_MENIJU * brojacLevela + 6] - 48);
            // The sum is added onto ukupanBrojBodovaGame without being reset in this method, so
            // whatever value it holds on entry carries into the displayed total.
            ukupanBrojBodovaGame = ukupanBrojBodovaGame + brojPoLevelu;
        }

        // izracunavanje cifara
        int potrebnoBroja = ukupanBrojBodovaGame;

        // The total is split into seven decimal digits by repeated division and remainder: 1234567
        // gives 1,2,3,4,5,6,7. The branches below pick the first nonzero digit so that no leading
        // zeros appear above the hundreds place.
        int cifra1 = potrebnoBroja / 1000000;
        potrebnoBroja = potrebnoBroja % 1000000;
        int cifra2 = potrebnoBroja / 100000;
        potrebnoBroja = potrebnoBroja % 100000;
        int cifra3 = potrebnoBroja / 10000;
        potrebnoBroja = potrebnoBroja % 10000;
        int cifra4 = potrebnoBroja / 1000;
        potrebnoBroja = potrebnoBroja % 1000;
        int cifra5 = potrebnoBroja / 100;
        potrebnoBroja = potrebnoBroja % 100;
        int cifra6 = potrebnoBroja / 10;
        potrebnoBroja = potrebnoBroja % 10;
        int cifra7 = potrebnoBroja;

        // namestanje u zavisnosti od toga kako treba da se ispise
        if (cifra1 > 0)
        {
            // For millions, the separator is placed after the millions digit and again before the
            // hundreds: 1234567 becomes 1, separator, 234, separator, 567.
            ispisScoreGame.text = System.Convert.ToString(cifra1) + (GameManager.stringZaLokalizacijuHiljada)
                + System.Convert.ToString(cifra2) + System.Convert.ToString(cifra3) + System.Convert.ToString(cifra4)
                + (GameManager.stringZaLokalizacijuHiljada) + System.Convert.ToString(cifra5)
                + System.Convert.ToString(cifra6) + System.Convert.ToString(cifra7);
        }
        else
        {
            // For a six-digit total, 234567 is written as 234, separator, 567.
            if (cifra2 > 0)
            {
                ispisScoreGame.text = System.Convert.ToString(cifra2) + System.Convert.ToString(cifra3) + System.Convert.ToString(cifra4)
                + (GameManager.stringZaLokalizacijuHiljada) + System.Convert.ToString(cifra5) + System.Convert.ToString(cifra6)
                + System.Convert.ToString(cifra7);
            }
            else
            {
                // For a five-digit total, 45678 is written as 45, separator, 678.
                if (cifra3 > 0)
                {
                    ispisScoreGame.text = System.Convert.ToString(cifra3) + System.Convert.ToString(cifra4)
                    + (GameManager.stringZaLokalizacijuHiljada) + System.Convert.ToString(cifra5)
                    + System.Convert.ToString(cifra6) + System.Convert.ToString(cifra7);
                }
                else
                {
                    // For a four-digit total, 5678 is written as 5, separator, 678.
                    if (cifra4 > 0)
                    {
                        ispisScoreGame.text = System.Convert.ToString(cifra4)
                            + (GameManager.stringZaLokalizacijuHiljada) + System.Convert.ToString(cifra5)
                            + System.Convert.ToString(cifra6) + System.Convert.ToString(cifra7);
                    }
                    else
                    {
                        // Totals below 1000 always print exactly three digits, so 42 is written as
                        // 042.
                        ispisScoreGame.text = System.Convert.ToString(cifra5) + System.Convert.ToString(cifra6) + System.Convert.ToString(cifra7);
                        int brojBodova = ukupanBrojBodovaGame;
                        // A zero total replaces the three zeros with a single space, leaving the
                        // score field visually empty.
                        if (brojBodova == 0)
                        {
                            ispisScoreGame.text = " ";
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Hides every level node whose on-screen Y, its map Y minus the current scroll offset, falls
    /// below the cutoff constant, together with its badges and, for even levels, its number label.
    /// Only hiding happens here, so levels above the cutoff keep whatever state MapaAktiviraj gave
    /// them.
    /// </summary>
    public void DeaktivirajNivoeKojiSuVanOpsega(int pomYOsa)
    {
        for (int i = 0; i < 120; i++)
        {
            // For example, a level at map Y 700 with the minimum offset of 576 lands at screen Y
            // 124 and is hidden if the cutoff is larger than 124.
            if (koordinataYNivo[i] - pomerajYOsa < NE_PRIKAZUJEMO_LEVEL_KADA_JE_KOORDINATA_Y_MANJA_OD_OVE_VREDNOSTI)
            {
                mapaNivo[i].SetActive(false);
                if (i % 2 == 0)
                {
                    // Labels exist only for even levels, at index i / 2, so hiding level 10 also
                    // hides label 5.
                    brojLevelaUMapi[i / 2].SetActive(false);
                }
                zvezdica1[i].SetActive(false);
                zvezdica2[i].SetActive(false);
                zvezdica3[i].SetActive(false);
                checkmark[i].SetActive(false);
            }
        }
        // The highlight is tested separately against the same cutoff, using the focused level's
        // coordinates stored by MapaAktiviraj.
        if (koordinataYAktivniNivo - pomerajYOsa < NE_PRIKAZUJEMO_LEVEL_KADA_JE_KOORDINATA_Y_MANJA_OD_OVE_VREDNOSTI)
        {
            mapaAktivniNivo.SetActive(false);
        }
    }
    // Activate map progres igraca
    public void MapaAktivirajProgresIgraca(string[] stringoviZaMapa, int fontSizeNaslov, int fontSizeText)
    {
        // Activate mapaPozadinaProgresIgraca
        mapaPozadinaProgresIgraca.SetActive(true);
        // Activate continue dugme
        mapaContinue.SetActive(true);
        // Activate restart dugme
        mapaRestart.SetActive(true);
        // Activate slikaZaMenijeULevelu
        slikaZaMenijeULevelu.SetActive(true);

        // Activate tekstove u meniju
        for(int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            // stringoviZaMapa needs at least UKUPAN_BROJ_REDOVA_U_MENIJU entries, and textUMeniju
            // at least that many and at least ten, because of the fixed positions set below.
            textUMeniju[i].text = stringoviZaMapa[i];
            // Row 0 is the title and gets its own font size; every other row shares the body size.
            if (i == 0)
            {
                textUMeniju[i].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[i].fontSize = fontSizeText;
            }
        }

        // Setujemo koordinate za tekstove
        textUMeniju[0].transform.localPosition = new Vector3(0F, MAPA_MENI_NASLOV_KOORDINATA_Y, 1F);
        // Rows 1 to 4 take fixed Y positions from constants. All rows sit at x 0 with z 1.
        textUMeniju[1].transform.localPosition = new Vector3(0F, MAPA_MENI_PRVI_RED_KOORDINATA_Y, 1F);
        textUMeniju[2].transform.localPosition = new Vector3(0F, MAPA_MENI_DRUGI_RED_KOORDINATA_Y, 1F);
        textUMeniju[3].transform.localPosition = new Vector3(0F, MAPA_MENI_TRECI_RED_KOORDINATA_Y, 1F);
        textUMeniju[4].transform.localPosition = new Vector3(0F, MAPA_MENI_CETVRTI_RED_KOORDINATA_Y, 1F);
        // Rows 5 to 9 are stacked at the panel origin.
        textUMeniju[5].transform.localPosition = new Vector3(0F, 0F, 1F);
        textUMeniju[6].transform.localPosition = new Vector3(0F, 0F, 1F);
        textUMeniju[7].transform.localPosition = new Vector3(0F, 0F, 1F);
        textUMeniju[8].transform.localPosition = new Vector3(0F, 0F, 1F);
        textUMeniju[9].transform.localPosition = new Vector3(0F, 0F, 1F);
    }
    // *****************************************************************
    // Deactivate map
    public void MapaDeaktiviraj()
    {
        // Deactivate pozadina
        for (int i = 0; i < 4; i++)
        {
            // Turns off every object the map and its sub-views can show, whatever their current
            // state. Positions and colors are left untouched, so the next activation re-lays
            // positions and a fade must restore colors.
            mapaPozadina[i].SetActive(false);
        }
        // Deactivate podloga za dugmad
        mapaPodlogaZaDugmad.SetActive(false);
        // Deactivate dugme za exit
        mapaExit.SetActive(false);

        // Deactivate score disp
        slikaZaIspisScore.SetActive(false);

        // Deactivate nivo
        for (int i = 0; i < 120; i++)
        {
            // All 120 nodes and their badges are hidden here regardless of the scroll cutoff used
            // on activation.
            mapaNivo[i].SetActive(false);
            zvezdica1[i].SetActive(false);
            zvezdica2[i].SetActive(false);
            zvezdica3[i].SetActive(false);
            checkmark[i].SetActive(false);
        }
        // Deactivate brojeve levela
        for (int i = 0; i < 60; i++)
        {
            brojLevelaUMapi[i].SetActive(false);
        }

        // Deactivate mapaAktivniNivo
        mapaAktivniNivo.SetActive(false);
        // Deactivate mapaPlay
        mapaPlay.SetActive(false);
        // Deactivate mapaMeniZaZivotinje
        meniZaZivotinje.SetActive(false);
        // Deactivate mapaMeniZaBrodove
        meniZaBrodove.SetActive(false);
        // Deactivate mapaMeniZaSlike
        meniZaSlike.SetActive(false);

        // Deactivate mapaPozadinaProgresIgraca
        mapaPozadinaProgresIgraca.SetActive(false);
        // Deactivate continue dugme
        mapaContinue.SetActive(false);
        // Deactivate restart dugme
        mapaRestart.SetActive(false);
        // Deactivate slikaZaMenijeULevelu
        slikaZaMenijeULevelu.SetActive(false);

        // Deactivate podloga za prikaz zivotinja
        podlogaZaPrikazZivotinja.SetActive(false);
        // Deactivate sve za prelazak na prethodnu i sledeću zivotinju i na meniju sa zivotinajama
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        // Deactivate slikaZaIspisImenaZivotinja
        slikaZaIspisImenaZivotinja.SetActive(false);

        // Deactivate sve zivotinje i silete
        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            // Each of the UKUPAN_BROJ_ZIVOTINJA animals has both a picture and a silhouette
            // object, and both are hidden.
            zivotinja[i].SetActive(false);
            zivotinjaSilueta[i].SetActive(false);
        }

        // Deactivate podloga za prikaz brodova
        podlogaZaPrikazBrodova.SetActive(false);
        // Deactivate sve za prelazak na prethodnu i sledeću brod i na meniju sa brodovima
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        // Deactivate slikaZaIspisImenaBrodova
        slikaZaIspisImenaBrodova.SetActive(false);

        // Deactivate sve brodove i silete
        for (int i = 0; i < 60; i++)
        {
            // There are 60 ships, each with a silhouette, mirroring the animal view.
            brodovi[i].SetActive(false);
            brodoviSilueta[i].SetActive(false);
        }

        // Deactivate podloga za prikaz slika
        podlogaZaPrikazSlika.SetActive(false);
        // Deactivate sve za prelazak na prethodnu i sledeću brod i na meniju sa slika
        slikeStrelicaPrevious.SetActive(false);
        slikeStrelicaNext.SetActive(false);
        slikeBack.SetActive(false);
        // Deactivate slikaZaIspisImenaSlika
        slikaZaIspisImenaSlika.SetActive(false);

        // Deactivate sve slike
        for (int i = 0; i < 60; i++)
        {
            slike[i].SetActive(false);
            slike[i].SetActive(false);
        }

        // Deactivate map objasnjenje level
        objasnjenLevelPozadina.SetActive(false);
        // The level-explanation dialog's background, OK button and avatar are also closed, so
        // leaving the map never leaves it on screen.
        objasnjenLevelOK.SetActive(false);
        objasnjenLevelAvatar.SetActive(false);
    }
    // Zatamni map
    public void MapaZatamni()
    {
        // Za poziadinu
        for (int i = 0; i < 4; i++)
        {
            // Fully transparent black matches what MapaFadeInSveElemente writes at time zero, so
            // setting this before a fade-in avoids a visible flash on the first frame.
            // Renderer.material gives each object its own material instance, so these color
            // changes do not spread to other objects sharing the asset.
            mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // Za podlogu za dugmad
        mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // Za Exit
        mapaExit.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // Za score
        ispisScoreGame.color = new Color(0, 0, 0, 0);

        // Za mape
        for (int i = 0; i < 120; i++)
        {
            // The same 120-level and 60-label counts as activation are used, so every node, badge
            // and label starts the fade from transparent.
            mapaNivo[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            zvezdica1[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            zvezdica2[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            zvezdica3[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            checkmark[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // Za brojeve na mapama
        for (int i = 0; i < 60; i++)
        {
            brojLevelaUMapi[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        // Za activation
        mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        // The highlight, the play button and the three collection menu buttons are cleared as
        // well, completing the set that the map fades touch.
        mapaPlay.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        meniZaBrodove.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        meniZaSlike.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
    }
    // Zatamni map progres igraca
    public void MapaZatamniProgresIgraca()
    {
        // mapaPozadinaProgresIgraca
        mapaPozadinaProgresIgraca.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // Za mapaContinue
        mapaContinue.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // Za mapaRestart
        mapaRestart.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // Tekstovi u meniju
        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            // Only the progress overlay's panel, buttons and text rows are cleared here. The map
            // itself keeps its current colors, which the progress fade then dims.
            textUMeniju[i].color = new Color(0, 0, 0, 0);
        }
    }
    // Set time of animation to 0 za map
    public void MapaSetTimeOfAnimationToZero()
    {
        // Both map fades accumulate into timeOfAnimation, so it must be reset between a fade-in
        // and a fade-out, or the second fade starts already finished. The pulse timer is reset
        // along with it, so the highlight pulse restarts from its midpoint.
        timeOfAnimation = 0F;
        timeOfPulsiranja = 0F;
    }
    // Set time of animation to 0 za map progres igraca
    public void MapaSetTimeOfAnimationProgresIgracaToZero()
    {
        // This timer drives only MapaFadeInProgresIgraca and must be zeroed before each run of
        // that fade.
        timeOfAnimationProgresaIgraca = 0F;
    }
    // *****************************************************************
    // Za map, Fade in sve elemente
    public bool MapaFadeInSveElemente()
    {
        bool gotovo = false;
        // Frame time is accumulated on each call, so this method is meant to be called once per
        // frame until it returns true.
        timeOfAnimation = timeOfAnimation + Time.deltaTime;
        // Brightness ramps linearly over 0.25 seconds and is clamped at 1: at 0.1 seconds the
        // value is 0.4.
        float colorTmpRGB = timeOfAnimation / 0.25F;
        if (colorTmpRGB > 1F)
        {
            colorTmpRGB = 1F;
        }
        float colorTmpA = colorTmpRGB;
        // Completion is reported only after the time exceeds 0.25 seconds. The frame that crosses
        // the threshold has already written the clamped value of 1, so the caller sees full color
        // before stopping.
        if (timeOfAnimation > 0.25F)
        {
            gotovo = true;
        }

        // Update pozadine
        for (int i = 0; i < 4; i++)
        {
            // RGB and alpha share one value, so each element goes from transparent black to full
            // brightness and full opacity, with its sprite's own colors at the end.
            mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
        }

        // Update podloge za dugmad
        mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);

        // Update dugmeta za exit
        mapaExit.GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);

        // Update ispis score
        ispisScoreGame.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);

        // Update mape
        for (int i = 0; i < 120; i++)
        {
            mapaNivo[i].GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
            zvezdica1[i].GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
            zvezdica2[i].GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
            zvezdica3[i].GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
            checkmark[i].GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
        }

        // Update brojeve na mapama
        for (int i = 0; i < 60; i++)
        {
            brojLevelaUMapi[i].GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
        }

        // Update mapaAktivniNivo
        mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);

        // Update play
        mapaPlay.GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
        meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
        meniZaBrodove.GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
        meniZaSlike.GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);

        // Returns false on every frame until the ramp time is exceeded.
        return gotovo;
    }
    // Za map, Fade out sve elemente
    public bool MapaFadeOutSveElemente()
    {
        bool gotovo = false;
        timeOfAnimation = timeOfAnimation + Time.deltaTime;
        // This is the mirror of the fade-in: brightness falls from 1 to 0 over 0.25 seconds and is
        // clamped at 0, so at 0.1 seconds it is 0.6.
        float colorTmpRGB = 1F - (timeOfAnimation / 0.25F);
        if (colorTmpRGB < 0F)
        {
            colorTmpRGB = 0F;
        }
        float colorTmpA = colorTmpRGB;
        if (timeOfAnimation > 0.25F)
        {
            // As with the fade-in, the final frame has already written zero before true is
            // returned, leaving every element transparent black.
            gotovo = true;
        }

        // Update pozadine
        for (int i = 0; i < 4; i++)
        {
            mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
        }

        // Update podloga za dugmad
        mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);

        // Update dugmeta za exit
        mapaExit.GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);

        // Update ispis score
        ispisScoreGame.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);

        // Update mape
        for (int i = 0; i < 120; i++)
        {
            mapaNivo[i].GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
            zvezdica1[i].GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
            zvezdica2[i].GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
            zvezdica3[i].GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
            checkmark[i].GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
        }

        // Update brojeve na mapama
        for (int i = 0; i < 60; i++)
        {
            brojLevelaUMapi[i].GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
        }

        // Update mapaAktivniNivo
        mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);

        // Update play
        mapaPlay.GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
        meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
        meniZaBrodove.GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);
        meniZaSlike.GetComponent<Renderer>().material.color = new Color(colorTmpRGB, colorTmpRGB, colorTmpRGB, colorTmpA);

        return gotovo;
    }
    // Za map, pulse aktivni nivo
    public void PulseAktivniNivo()
    {
        timeOfPulsiranja += Time.deltaTime;
        // The sine of the accumulated time swings between -1 and 1 at a rate set by
        // UBRZANJE_PULSIRANJA.
        float promenljiva = Mathf.Sin(UBRZANJE_PULSIRANJA * timeOfPulsiranja);
        // The highlight's scale therefore breathes between 1.0 and 1.2 on both axes, centered on
        // 1.1, while depth stays at 1.
        mapaAktivniNivo.transform.localScale = new Vector3(1.1F + 0.1F * promenljiva, 1.1F + 0.1F * promenljiva, 1F);
    }
    // Za map progres igraca, Fade in sve elemente
    public bool MapaFadeInProgresIgraca(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool gotovo = false;
        timeOfAnimationProgresaIgraca = timeOfAnimationProgresaIgraca + Time.deltaTime;

        // The map's brightness and alpha fall from 1 to 0.5 over 0.25 seconds and are clamped at
        // 0.5: at 0.125 seconds both are 0.75. The map stays visible behind the overlay at half
        // strength.
        float color1 = 1F - 0.5F * (timeOfAnimationProgresaIgraca / 0.25F);
        if (color1 < 0.5F)
        {
            color1 = 0.5F;
        }

        float color2 = 1F - 0.5F * (timeOfAnimationProgresaIgraca / 0.25F);
        if (color2 < 0.5F)
        {
            color2 = 0.5F;
        }

        // The play and collection menu buttons use this alpha, which falls from 1 all the way to
        // 0, so they disappear entirely under the overlay.
        float color3 = 1F - (timeOfAnimationProgresaIgraca / 0.25F);
        if (color3 < 0F)
        {
            color3 = 0F;
        }

        // The overlay ramps up from 0 to 1 over the same 0.25 seconds and is clamped at 1.
        float color4 = 1F * (timeOfAnimationProgresaIgraca / 0.25F);
        if (color4 > 1F)
        {
            color4 = 1F;
        }
        // The overlay alpha copies the overlay brightness, with a floor of 0.
        float color5 = color4;
        if (color5 < 0F)
        {
            color5 = 0F;
        }

        // All ramps share the one timer, so they finish on the same frame. True is returned only
        // after that frame has written the end values.
        if (timeOfAnimationProgresaIgraca > 0.25F)
        {
            gotovo = true;
        }

        // Update pozadine
        for (int i = 0; i < 4; i++)
        {
            // Map elements receive the dimming value as both RGB and alpha, darkening and thinning
            // them at the same time.
            mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(color1, color1, color1, color2);
        }

        // Update podloga za dugmad
        mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color = new Color(color1, color1, color1, color2);

        // Update dugmeta za exit
        mapaExit.GetComponent<Renderer>().material.color = new Color(color1, color1, color1, color2);

        // Update ispis score
        ispisScoreGame.color = new Color(color1, color1, color1, color2);

        // Update mape
        for (int i = 0; i < 120; i++)
        {
            mapaNivo[i].GetComponent<Renderer>().material.color = new Color(color1, color1, color1, color2);
            zvezdica1[i].GetComponent<Renderer>().material.color = new Color(color1, color1, color1, color2);
            zvezdica2[i].GetComponent<Renderer>().material.color = new Color(color1, color1, color1, color2);
            zvezdica3[i].GetComponent<Renderer>().material.color = new Color(color1, color1, color1, color2);
            checkmark[i].GetComponent<Renderer>().material.color = new Color(color1, color1, color1, color2);
        }

        // Update brojeve na mapama
        for (int i = 0; i < 60; i++)
        {
            brojLevelaUMapi[i].GetComponent<Renderer>().material.color = new Color(color1, color1, color1, color2);
        }

        // Update mapaAktivniNivo
        mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(color1, color1, color1, color2);

        // Update play
        mapaPlay.GetComponent<Renderer>().material.color = new Color(color1, color1, color1, color3);
        // These buttons keep the dimmed RGB but take the vanishing alpha, so they fade out rather
        // than dim.
        meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(color1, color1, color1, color3);
        meniZaBrodove.GetComponent<Renderer>().material.color = new Color(color1, color1, color1, color3);
        meniZaSlike.GetComponent<Renderer>().material.color = new Color(color1, color1, color1, color3);

        // Update mapaPozadinaProgresIgraca
        mapaPozadinaProgresIgraca.GetComponent<Renderer>().material.color = new Color(color4, color4, color4, color5);

        // Update mapaContinue
        mapaContinue.GetComponent<Renderer>().material.color = new Color(color4, color4, color4, color5);

        // Update mapaRestart
        mapaRestart.GetComponent<Renderer>().material.color = new Color(color4, color4, color4, color5);

        // Update tekstovi u meniju
        float colorRVrednost = zavrsniColorNaslov.r * color4;
        // The title color is the caller's final title color scaled by the ramp: at 0.125 seconds a
        // final color of (1, 0.8, 0, 1) is drawn as (0.5, 0.4, 0, 0.5). At the end it equals the
        // passed color exactly.
        float colorGVrednost = zavrsniColorNaslov.g * color4;
        float colorBVrednost = zavrsniColorNaslov.b * color4;
        float colorAVrednost = zavrsniColorNaslov.a * color5;
        textUMeniju[0].color = new Color(colorRVrednost, colorGVrednost, colorBVrednost, colorAVrednost);

        // Rows from 1 onward all use the body color scaled by the same ramp, across
        // UKUPAN_BROJ_REDOVA_U_MENIJU rows.
        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            colorRVrednost = zavrsniKolorText.r * color4;
            colorGVrednost = zavrsniKolorText.g * color4;
            colorBVrednost = zavrsniKolorText.b * color4;
            colorAVrednost = zavrsniKolorText.a * color5;
            textUMeniju[i].color = new Color(colorRVrednost, colorGVrednost, colorBVrednost, colorAVrednost);
        }

        // Returns false until the shared timer passes 0.25 seconds. The caller stops calling once
        // it sees true, leaving the final colors in place.
        return gotovo;
    }
}
