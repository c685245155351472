/*
 * Builds the level map in two steps that share this class's fields.
 * MapaPostaviKoordinateZaElemente fills a fixed table of 120 level positions and converts them
 * from image pixels to display coordinates. It then resets the player's progress to level 0,
 * derives the active-level and Mary positions from that level, and calls UzmiPozicijeZivotinja and
 * five similar methods for animals, ships and pictures. MapaUcitaj then instantiates the map
 * objects from their prefabs at those positions: background pieces, level nodes with stars and
 * checkmarks, number labels, buttons, the game-over and exit menus, the three galleries and the
 * level explanation panel. MapaUcitaj reads the normalized level table and the active-level
 * coordinates, so the first method has to run before it.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Mapa : MonoBehaviour
{
        // ************************************** metoda u kojoj se definisu koordinate elemenata na mapi  //
        public void MapaPostaviKoordinateZaElemente()
        {
            // ************ unos koordinata levela
            koordinataXNivo[0] = 127; koordinataYNivo[0] = 7658;
            // Each index is one level, and all 120 slots from 0 to 119 must be set because the
            // loops below and in MapaUcitaj read every one. Values here are raw pixel positions.
            // The loop that follows flips y against 8192, so a larger y here ends up lower on
            // screen: level 0 at 7658 is near the bottom and level 119 at 521 is near the top. New
            // entries must stay in this same raw pixel space.
            koordinataXNivo[1] = 343; koordinataYNivo[1] = 7679;
            koordinataXNivo[2] = 574; koordinataYNivo[2] = 7648;
            koordinataXNivo[3] = 780; koordinataYNivo[3] = 7563;
            koordinataXNivo[4] = 991; koordinataYNivo[4] = 7502;
            koordinataXNivo[5] = 1199; koordinataYNivo[5] = 7419;
            koordinataXNivo[6] = 1295; koordinataYNivo[6] = 7252;
            koordinataXNivo[7] = 1307; koordinataYNivo[7] = 7074;
            koordinataXNivo[8] = 1118; koordinataYNivo[8] = 6991;
            koordinataXNivo[9] = 892; koordinataYNivo[9] = 7017;
            koordinataXNivo[10] = 649; koordinataYNivo[10] = 7077;
            koordinataXNivo[11] = 460; koordinataYNivo[11] = 6993;
            koordinataXNivo[12] = 394; koordinataYNivo[12] = 6823;
            koordinataXNivo[13] = 562; koordinataYNivo[13] = 6705;
            koordinataXNivo[14] = 701; koordinataYNivo[14] = 6563;
            koordinataXNivo[15] = 777; koordinataYNivo[15] = 6393;
            koordinataXNivo[16] = 913; koordinataYNivo[16] = 6485;
            koordinataXNivo[17] = 1048; koordinataYNivo[17] = 6575;
            koordinataXNivo[18] = 1280; koordinataYNivo[18] = 6429;
            koordinataXNivo[19] = 1229; koordinataYNivo[19] = 6257;
            koordinataXNivo[20] = 1417; koordinataYNivo[20] = 6291;
            koordinataXNivo[21] = 1501; koordinataYNivo[21] = 6125;
            koordinataXNivo[22] = 1533; koordinataYNivo[22] = 5940;
            koordinataXNivo[23] = 1317; koordinataYNivo[23] = 5829;
            koordinataXNivo[24] = 1112; koordinataYNivo[24] = 5743;
            koordinataXNivo[25] = 968; koordinataYNivo[25] = 5887;
            koordinataXNivo[26] = 747; koordinataYNivo[26] = 5966;
            koordinataXNivo[27] = 556; koordinataYNivo[27] = 5853;
            koordinataXNivo[28] = 529; koordinataYNivo[28] = 5657;
            koordinataXNivo[29] = 329; koordinataYNivo[29] = 5539;
            koordinataXNivo[30] = 297; koordinataYNivo[30] = 5346;
            koordinataXNivo[31] = 479; koordinataYNivo[31] = 5265;
            koordinataXNivo[32] = 634; koordinataYNivo[32] = 5373;
            koordinataXNivo[33] = 809; koordinataYNivo[33] = 5461;
            koordinataXNivo[34] = 981; koordinataYNivo[34] = 5364;
            koordinataXNivo[35] = 1028; koordinataYNivo[35] = 5214;
            koordinataXNivo[36] = 1236; koordinataYNivo[36] = 5194;
            koordinataXNivo[37] = 1300; koordinataYNivo[37] = 5336;
            koordinataXNivo[38] = 1399; koordinataYNivo[38] = 5466;
            koordinataXNivo[39] = 1525; koordinataYNivo[39] = 5344;
            koordinataXNivo[40] = 1585; koordinataYNivo[40] = 5172;
            koordinataXNivo[41] = 1587; koordinataYNivo[41] = 4988;
            koordinataXNivo[42] = 1456; koordinataYNivo[42] = 4851;
            koordinataXNivo[43] = 1218; koordinataYNivo[43] = 4879;
            koordinataXNivo[44] = 1122; koordinataYNivo[44] = 4715;
            koordinataXNivo[45] = 906; koordinataYNivo[45] = 4691;
            koordinataXNivo[46] = 680; koordinataYNivo[46] = 4693;
            koordinataXNivo[47] = 584; koordinataYNivo[47] = 4521;
            koordinataXNivo[48] = 366; koordinataYNivo[48] = 4525;
            koordinataXNivo[49] = 250; koordinataYNivo[49] = 4375;
            koordinataXNivo[50] = 286; koordinataYNivo[50] = 4229;
            koordinataXNivo[51] = 491; koordinataYNivo[51] = 4247;
            koordinataXNivo[52] = 706; koordinataYNivo[52] = 4241;
            koordinataXNivo[53] = 908; koordinataYNivo[53] = 4223;
            koordinataXNivo[54] = 966; koordinataYNivo[54] = 4371;
            koordinataXNivo[55] = 1190; koordinataYNivo[55] = 4425;
            koordinataXNivo[56] = 1378; koordinataYNivo[56] = 4329;
            koordinataXNivo[57] = 1570; koordinataYNivo[57] = 4273;
            koordinataXNivo[58] = 1606; koordinataYNivo[58] = 4101;
            koordinataXNivo[59] = 1578; koordinataYNivo[59] = 3937;
            koordinataXNivo[60] = 1522; koordinataYNivo[60] = 3775;
            koordinataXNivo[61] = 1286; koordinataYNivo[61] = 3779;
            koordinataXNivo[62] = 1042; koordinataYNivo[62] = 3737;
            koordinataXNivo[63] = 818; koordinataYNivo[63] = 3738;
            koordinataXNivo[64] = 682; koordinataYNivo[64] = 3843;
            koordinataXNivo[65] = 476; koordinataYNivo[65] = 3885;
            koordinataXNivo[66] = 388; koordinataYNivo[66] = 3749;
            koordinataXNivo[67] = 350; koordinataYNivo[67] = 3585;
            koordinataXNivo[68] = 374; koordinataYNivo[68] = 3439;
            koordinataXNivo[69] = 612; koordinataYNivo[69] = 3413;
            koordinataXNivo[70] = 844; koordinataYNivo[70] = 3439;
            koordinataXNivo[71] = 958; koordinataYNivo[71] = 3303;
            koordinataXNivo[72] = 1088; koordinataYNivo[72] = 3191;
            koordinataXNivo[73] = 1240; koordinataYNivo[73] = 3285;
            koordinataXNivo[74] = 1354; koordinataYNivo[74] = 3405;
            koordinataXNivo[75] = 1464; koordinataYNivo[75] = 3255;
            koordinataXNivo[76] = 1542; koordinataYNivo[76] = 3109;
            koordinataXNivo[77] = 1280; koordinataYNivo[77] = 2781;
            koordinataXNivo[78] = 928; koordinataYNivo[78] = 2873;
            koordinataXNivo[79] = 706; koordinataYNivo[79] = 2947;
            koordinataXNivo[80] = 578; koordinataYNivo[80] = 2817;
            koordinataXNivo[81] = 440; koordinataYNivo[81] = 2675;
            koordinataXNivo[82] = 344; koordinataYNivo[82] = 2527;
            koordinataXNivo[83] = 470; koordinataYNivo[83] = 2391;
            koordinataXNivo[84] = 678; koordinataYNivo[84] = 2393;
            koordinataXNivo[85] = 966; koordinataYNivo[85] = 2455;
            koordinataXNivo[86] = 1122; koordinataYNivo[86] = 2345;
            koordinataXNivo[87] = 1380; koordinataYNivo[87] = 2465;
            koordinataXNivo[88] = 1520; koordinataYNivo[88] = 2619;
            koordinataXNivo[89] = 1646; koordinataYNivo[89] = 2477;
            koordinataXNivo[90] = 1626; koordinataYNivo[90] = 2285;
            koordinataXNivo[91] = 1486; koordinataYNivo[91] = 2139;
            koordinataXNivo[92] = 1294; koordinataYNivo[92] = 2059;
            koordinataXNivo[93] = 1076; koordinataYNivo[93] = 1971;
            koordinataXNivo[94] = 842; koordinataYNivo[94] = 1909;
            koordinataXNivo[95] = 612; koordinataYNivo[95] = 1941;
            koordinataXNivo[96] = 398; koordinataYNivo[96] = 2015;
            koordinataXNivo[97] = 276; koordinataYNivo[97] = 1879;
            koordinataXNivo[98] = 312; koordinataYNivo[98] = 1713;
            koordinataXNivo[99] = 514; koordinataYNivo[99] = 1630;
            koordinataXNivo[100] = 578; koordinataYNivo[100] = 1465;
            koordinataXNivo[101] = 760; koordinataYNivo[101] = 1371;
            koordinataXNivo[102] = 848; koordinataYNivo[102] = 1527;
            koordinataXNivo[103] = 1016; koordinataYNivo[103] = 1621;
            koordinataXNivo[104] = 1132; koordinataYNivo[104] = 1487;
            koordinataXNivo[105] = 1276; koordinataYNivo[105] = 1383;
            koordinataXNivo[106] = 1348; koordinataYNivo[106] = 1557;
            koordinataXNivo[107] = 1466; koordinataYNivo[107] = 1715;
            koordinataXNivo[108] = 1612; koordinataYNivo[108] = 1573;
            koordinataXNivo[109] = 1690; koordinataYNivo[109] = 1401;
            koordinataXNivo[110] = 1578; koordinataYNivo[110] = 1121;
            koordinataXNivo[111] = 1350; koordinataYNivo[111] = 1059;
            koordinataXNivo[112] = 1106; koordinataYNivo[112] = 1021;
            koordinataXNivo[113] = 856; koordinataYNivo[113] = 985;
            koordinataXNivo[114] = 610; koordinataYNivo[114] = 951;
            koordinataXNivo[115] = 418; koordinataYNivo[115] = 849;
            koordinataXNivo[116] = 520; koordinataYNivo[116] = 679;
            koordinataXNivo[117] = 768; koordinataYNivo[117] = 575;
            koordinataXNivo[118] = 1034; koordinataYNivo[118] = 561;
            koordinataXNivo[119] = 1288; koordinataYNivo[119] = 521;

            // ********* normalizuju se x i y koordinate za potrebe prikaza
            for (int i = 0; i < 120; i++)
            {
                // Shifts x so that 1024 maps to 0, and flips y against the 8192 map height. For
                // example, level 0 at (127, 7658) becomes (-897, 534), and level 119 at (1288,
                // 521) becomes (264, 7671). Running the loop a second time would subtract 1024
                // from x again and flip y back to its raw value, so it must run exactly once per
                // set of raw values.
                koordinataXNivo[i] -= (1024);
                koordinataYNivo[i] = 8192 - koordinataYNivo[i];
            }

            // ********* unos koordinata mape
            koordinataXMape[0] = 000; koordinataYMape[0] = 1024;
            // Each y is 1024 plus a multiple of 2048, so the four values sit at the middles of
            // four 2048-high bands spanning 0 to 8192. That is the same height used to flip the
            // level y values above.
            koordinataXMape[1] = 000; koordinataYMape[1] = 3072;
            koordinataXMape[2] = 000; koordinataYMape[2] = 5120;
            koordinataXMape[3] = 000; koordinataYMape[3] = 7168;

            // ************************************** unos odigranih nivoa 
            pomerajYOsa = 0;
            // Progress starts fresh: no y offset, and both the highest played level and the
            // selected level are index 0.
            currentPlayerMaksimalniOdigraniLevel = 0;
            currentPlayerIzabraniLevel = 0;
            for (int i = 0; i < 120; i++)
            {
                // All three star counters are cleared for each of the 120 levels, so each counter
                // array must hold at least 120 entries.
                currentPlayerBrojZvezdicaZavrsenNivo[i] = 0;
                currentPlayerBrojZvezdicaNadjenaSvaSrca[i] = 0;
                currentPlayerBrojZvezdicaNadjenaSvaSidra[i] = 0;
            }
            // These reads come after normalization, so with selected level 0 the active marker
            // gets (-897, 534). Moving this block above the loop would give it raw pixel values
            // instead.
            koordinataXAktivniNivo = koordinataXNivo[currentPlayerIzabraniLevel];
            koordinataYAktivniNivo = koordinataYNivo[currentPlayerIzabraniLevel];
            koordinataXMapaMary = koordinataXNivo[currentPlayerIzabraniLevel];
            // Mary shares the active level's x and sits POMERAJ_MARY_Y_OSA away from it in y.
            koordinataYMapaMary = (koordinataYNivo[currentPlayerIzabraniLevel]) + POMERAJ_MARY_Y_OSA;

            // ********** ucitava pozicije zivotinja, brodova i slika  
            UzmiPozicijeZivotinja();
            // MapaUcitaj later places gallery items at pozicijaZivotinjeX/Y, pozicijaBrodaX/Y and
            // pozicijaSlikeX/Y, so those arrays must hold their final values before MapaUcitaj
            // runs.
            UzmiImenaZivotinja();
            UzmiPozicijeBrodova();
            UzmiImenaBrodova();
            UzmiPozicijeSlika();
            UzmiImenaSlika();
        }

        /// <summary>
        /// Creates each map object with Instantiate at a fixed or precomputed position and stores
        /// it in a field, where later code reaches it. Each call creates a new set of objects and
        /// overwrites the stored references. It depends on MapaPostaviKoordinateZaElemente having
        /// filled the normalized level table and the active-level coordinates.
        /// </summary>
        public void MapaUcitaj()
        {
            // ************************************** ucitavaju se i prikazuju komponente mape, animacije i game over  //

            // ************************************** mustra mape je od 4 slike 
            for (int i = 0; i < 4; i++)
            {
                // All four background pieces are created at the same point (0, 432). Both
                // mustraMapaPozadina and mapaPozadina need at least four entries.
                mapaPozadina[i] = Instantiate(mustraMapaPozadina[i], new Vector3(0f, 432f, 0f), Quaternion.identity) as GameObject;
            }     

            // The button strip sits at y -450.5, the same y as the three gallery buttons created
            // below, while Play is placed at -450.
            mapaPodlogaZaDugmad = Instantiate(mustraMapaPodlogaZaDugmad, new Vector3(0f, -450.5f, 0f), Quaternion.identity) as GameObject;

            // ************************************** mustra mape sadrzi i ostala dugmad 
            mapaExit = Instantiate(mustraMapaExit[0], new Vector3(mapaPozicijaXExit, mapaPozicijaYExit, 0f), Quaternion.identity) as GameObject;

            // ************************************** ispis skora
            ispisScoreGame.transform.localPosition = new Vector3(535f, -535f, 0f);

            // ************************************** mustra mape ima 120 levela za svaki Level.      
            for (int i = 0; i < 120; i++)
            {
                // Picks the node prefab by index parity: index 4 uses mustraMapaNivo[0] and index
                // 5 uses mustraMapaNivo[3]. In this method only entries 0 and 3 of that array are
                // read.
                if (i % 2 == 0)             // ako je level paran, ucitaj prvu sliku, ako je neparan drugu
                    mapaNivo[i] = Instantiate(mustraMapaNivo[0], new Vector3(koordinataXNivo[i], koordinataYNivo[i], 0f), Quaternion.identity) as GameObject;
                else
                    mapaNivo[i] = Instantiate(mustraMapaNivo[3], new Vector3(koordinataXNivo[i], koordinataYNivo[i], 0f), Quaternion.identity) as GameObject;

                // Each node gets three stars. Star 1 is shifted by POMERAJ_ZVEZDICA_1_X_OSA and 53
                // up, star 2 keeps the node's x with a POMERAJ_ZVEZDICA_2_Y_OSA offset, and star 3
                // is 40 right and 53 up. For level 0 at (-897, 534), star 3 lands at (-857, 587).
                zvezdica1[i] = Instantiate(mustraMapaZvezdica1, new Vector3(koordinataXNivo[i] + POMERAJ_ZVEZDICA_1_X_OSA, koordinataYNivo[i] + 53, 0f), Quaternion.identity) as GameObject;
                zvezdica2[i] = Instantiate(mustraMapaZvezdica2, new Vector3(koordinataXNivo[i], koordinataYNivo[i] + POMERAJ_ZVEZDICA_2_Y_OSA, 0f), Quaternion.identity) as GameObject;
                zvezdica3[i] = Instantiate(mustraMapaZvezdica3, new Vector3(koordinataXNivo[i] + 40, koordinataYNivo[i] + 53, 0f), Quaternion.identity) as GameObject;
                // The checkmark keeps the node's x and is offset only in y, by
                // POMERAJ_CHECKMARK_Y_OSA.
                checkmark[i] = Instantiate(mustraMapaCheckmark, new Vector3(koordinataXNivo[i], koordinataYNivo[i] + POMERAJ_CHECKMARK_Y_OSA, 0f), Quaternion.identity) as GameObject;
            }

            // Only 60 number labels are created, one per even index: label i goes on level i*2, so
            // label 0 is on level 0 and label 59 is on level 118. Odd-index levels, which use the
            // other node prefab, get no label here.
            for (int i = 0; i < (120 / 2); i++)
            {
                // Raises the label 8 units above its node. mustraBrojLevelaUMapi needs at least 60
                // prefabs, one per label.
                brojLevelaUMapi[i] = Instantiate(mustraBrojLevelaUMapi[i], new Vector3(koordinataXNivo[i * 2], koordinataYNivo[i * 2] + 8, 0f), Quaternion.identity) as GameObject;
            }

            // Uses the coordinates computed in MapaPostaviKoordinateZaElemente, so the marker
            // starts on the selected level, which is level 0 after the reset.
            mapaAktivniNivo = Instantiate(mustraMapaAktivniNivo[0], new Vector3(koordinataXAktivniNivo, koordinataYAktivniNivo, 0f), Quaternion.identity) as GameObject;
            // Play sits on x 0 at y -450, half a unit above the strip's -450.5.
            mapaPlay = Instantiate(mustraPlay[0], new Vector3(0f, -450f, 0f), Quaternion.identity) as GameObject;

            // ************************************** dugmici "animals, ships, things"                     
            meniZaZivotinje = Instantiate(mustraMeniZaZivotinje[0], new Vector3(POZICIJA_X_MENI_ZA_ZIVOTINJE, -450.5f, 0f), Quaternion.identity) as GameObject;
            // The three gallery buttons share y -450.5 and differ only by their x constants.
            meniZaBrodove = Instantiate(mustraMeniZaBrodove[0], new Vector3(POZICIJA_X_MENI_ZA_BRODOVE, -450.5f, 0f), Quaternion.identity) as GameObject;
            meniZaSlike = Instantiate(mustraMeniZaSlike[0], new Vector3(POZICIJA_X_MENI_ZA_SLIKE, -450.5f, 0f), Quaternion.identity) as GameObject;

            // ************************************** game over menu - continue ili restart       
            mapaPozadinaProgresIgraca = Instantiate(mustraMapaPozadinaProgresIgraca, new Vector3(0f, 0, 0f), Quaternion.identity) as GameObject;
            // Continue and Restart are stacked on x 0, with Continue 130 units above Restart, over
            // the progress background at the origin.
            mapaContinue = Instantiate(mustraMapaContinue[0], new Vector3(0f, -170f, 0f), Quaternion.identity) as GameObject;
            mapaRestart = Instantiate(mustraMapaRestart[0], new Vector3(0f, -300f, 0f), Quaternion.identity) as GameObject;

            // *************** sub menu za exit !
            podMeniExitPozadina = Instantiate(mustraPodMeniExitPozadina, new Vector3(0f, 0, 0f), Quaternion.identity) as GameObject;
            // Yes and No mirror each other at x -256 and 256 on the same y of -110.
            podMeniExitYes = Instantiate(mustraPodMeniExitYes[0], new Vector3(-256f, -110f, 0f), Quaternion.identity) as GameObject;
            podMeniExitNo = Instantiate(mustraPodMeniExitNo[0], new Vector3(256f, -110f, 0f), Quaternion.identity) as GameObject;

            // ************************************** podloga za prikaz zivotinja
            podlogaZaPrikazZivotinja = Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15f, 0, 0f), Quaternion.identity) as GameObject;

            // ************************************** strelice considentovane u menu za prikaz zivotinja
            zivotinjeStrelicaPrevious = Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity) as GameObject;
            // The arrows mirror each other at x -870 and 870. The same arrow positions and the
            // back button spot at (-5, -500) repeat in the ship and picture galleries.
            zivotinjeStrelicaNext = Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity) as GameObject;

            // *************** back dugme consentovano u menu za prikaz zivotinaja
            zivotinjeBack = Instantiate(mustraZivotinjeBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity) as GameObject;

            // ************************************** zivotinje consentovane u menu za prikaz zivotinja
            for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
            {
                // Indexes run up to UKUPAN_BROJ_ZIVOTINJA, so mustraZivotinja,
                // mustraZivotinjaSilueta, pozicijaZivotinjeX/Y, zivotinja and zivotinjaSilueta all
                // need at least that many entries.
                zivotinja[i] = Instantiate(mustraZivotinja[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity) as GameObject;
                // The silhouette is created at exactly the item's position, so the two occupy the
                // same spot on screen.
                zivotinjaSilueta[i] = Instantiate(mustraZivotinjaSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0f), Quaternion.identity) as GameObject;
            }

            // ************************************** imena zivotinja, koja se aktiviraju zajedno sa zivotinjama
            for (int i = 0; i < 12; i++) ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] + -140, 0f);

            // ************** velicine zivotinja pri inicijalizaciji
            for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
            {
                // The name loop before this moves only texts 0 to 11, each 140 units below item i,
                // so name i stays under animal i. This loop sets every animal and silhouette to
                // scale 1.
                zivotinja[i].transform.localScale = new Vector3(1f, 1f, 1f);
                zivotinjaSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
            }

            // *************************************************************************************************** 
            // ************************************** podloga za prikaz brodova
            podlogaZaPrikazBrodova = Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15f, 0, 0f), Quaternion.identity) as GameObject;

            // ************************************** strelice considentovane u menu za prikaz brodova
            brodoviStrelicaPrevious = Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity) as GameObject;
            // The ship gallery repeats the animal layout, but with a fixed count of 60 instead of
            // a named constant.
            brodoviStrelicaNext = Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity) as GameObject;

            // *************** back dugme consentovano u menu za prikaz brodova
            brodoviBack = Instantiate(mustraBrodoviBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity) as GameObject;

            // ************************************** brodovi consentovani u menu za prikaz brodova
            for (int i = 0; i < 60; i++)
            {
                // mustraBrodovi, mustraBrodoviSilueta, pozicijaBrodaX/Y, brodovi and
                // brodoviSilueta must each hold at least 60 entries, or indexing throws
                // IndexOutOfRangeException.
                brodovi[i] = Instantiate(mustraBrodovi[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity) as GameObject;
                brodoviSilueta[i] = Instantiate(mustraBrodoviSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0f), Quaternion.identity) as GameObject;
            }

            // ************************************** imena brodova, koja se aktiviraju zajedno sa brodovima
            for (int i = 0; i < 12; i++) ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] + -140, 0f);

            // ************** velicine brodova pri inicijalizaciji
            for (int i = 0; i < 60; i++)
            {
                // As with the animals, only names 0 to 11 were positioned, each 140 below ships 0
                // to 11. Every ship and silhouette gets scale 1.
                brodovi[i].transform.localScale = new Vector3(1f, 1f, 1f);
                brodoviSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);

            }
            // *************************************************************************************************** 
            // ************************************** podloga za prikaz slika
            podlogaZaPrikazSlika = Instantiate(mustraPodlogaZaPrikazSlika, new Vector3(15f, 0, 0f), Quaternion.identity) as GameObject;

            // ************************************** strelice considentovane u menu za prikaz slika
            slikeStrelicaPrevious = Instantiate(mustraSlikeStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity) as GameObject;
            // The picture gallery uses the same pad, arrow and back button positions as the other
            // two galleries.
            slikeStrelicaNext = Instantiate(mustraSlikeStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity) as GameObject;

            // *************** back dugme consentovano u menu za prikaz slika
            slikeBack = Instantiate(mustraSlikeBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity) as GameObject;

            // ************************************** slike consentovane u menu za prikaz slika
            for (int i = 0; i < 60; i++)
            {
                // There are 60 picture slots with matching silhouettes. The name loop after this
                // positions only four texts, 170 below pictures 0 to 3, a larger gap than the 140
                // used for animals and ships.
                slike[i] = Instantiate(mustraSlike[i], new Vector3(pozicijaSlikeX[i], pozicijaSlikeY[i], 0f), Quaternion.identity) as GameObject;
                slikeSilueta[i] = Instantiate(mustraSlikeSilueta[i], new Vector3(pozicijaSlikeX[i], pozicijaSlikeY[i], 0f), Quaternion.identity) as GameObject;
            }

            // ************************************** imena slika, koja se aktiviraju zajedno sa slikama
            for (int i = 0; i < 4; i++) ispisImenaSlika[i].transform.localPosition = new Vector3(pozicijaSlikeX[i], pozicijaSlikeY[i] + -170, 0f);

            // ************** velicine slika pri inicijalizaciji
            for (int i = 0; i < 60; i++)
            {
                // Scale 1 on every picture and silhouette, matching the animal and ship galleries.
                slike[i].transform.localScale = new Vector3(1f, 1f, 1f);
                slikeSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
            }


            // ************************************** objasnjen level pozadina
            objasnjenLevelPozadina = Instantiate(mustraObjasnjenLevelPozadina, new Vector3(OBJASNJEN_LEVEL_POZADINA_KOORDINATA_X, OBJASNJEN_LEVEL_POZADINA_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
            // The explanation panel's background, OK button and avatar each take their position
            // from a pair of constants, not from the level table.
            objasnjenLevelOK = Instantiate(mustraObjasnjenLevelOK[0], new Vector3(OBJASNJEN_LEVEL_OK_KOORDINATA_X, OBJASNJEN_LEVEL_OK_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
            objasnjenLevelAvatar = Instantiate(mustraObjasnjenLevelAvatar, new Vector3(OBJASNJEN_LEVEL_AVATAR_KOORDINATA_X, OBJASNJEN_LEVEL_AVATAR_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
        }
}
