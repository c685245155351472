/*
 * Fills the shared arrays that lay out level 9. The first blocks set fixed values for 40 items
 * (name, score, start X/Y, and a location flag), three hearts, three anchors, three anchor display
 * slots and one port. The loops after them derive every other array from those values: doubled
 * copies, current positions, point-label start positions, point animation durations and star
 * slots. Each derived block reads arrays written earlier in the method, so the blocks must keep
 * their order. Everything is stored in fields of the partial class, so this must run before other
 * code reads them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public partial class Level09 : MonoBehaviour {

    /// <summary>
    /// Writes fixed indices 0–39 for items, 0–2 for hearts and anchors, and up to index 3999
    /// (items) or 599 (hearts, anchors) for stars. Every target array must already be allocated at
    /// least that large, or the write throws IndexOutOfRangeException. The method only assigns
    /// values and has no guards, so calling it again simply rewrites the same results.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta() {
        //x pozicija predmeta koji su bili skriveni u RED 1
        imenaSvihPredmeta[0] = "Measuring Tape";
        // Each item block writes the same five parallel arrays at one index. A new item needs its
        // own index in all five, and also in the name override block further down.
        brojPoenaPredmeta[0] = 100;
        PREDMET_KOORDINATA_X[0] = -703;
        // Half-unit offsets like this one are plain float arithmetic, so the stored Y is 129.5.
        PREDMET_KOORDINATA_Y[0] = 129f + 0.5f;
        // Items 0–29 get flag 0. Items 30–39 get flag 1, and the point-label loops below handle
        // those two index ranges differently.
        gdeSeNalaziPredmet[0] = 0;

        imenaSvihPredmeta[1] = "Music Note";
        brojPoenaPredmeta[1] = 250;
        PREDMET_KOORDINATA_X[1] = -940;
        PREDMET_KOORDINATA_Y[1] = -157f - 0.5f;
        gdeSeNalaziPredmet[1] = 0;

        imenaSvihPredmeta[2] = "Chocolate Bar";
        brojPoenaPredmeta[2] = 150;
        PREDMET_KOORDINATA_X[2] = 946;
        PREDMET_KOORDINATA_Y[2] = 392f;
        gdeSeNalaziPredmet[2] = 0;

        imenaSvihPredmeta[3] = "Target";
        brojPoenaPredmeta[3] = 150;
        PREDMET_KOORDINATA_X[3] = 407;
        PREDMET_KOORDINATA_Y[3] = -302f;
        gdeSeNalaziPredmet[3] = 0;

        imenaSvihPredmeta[4] = "Corkscrew";
        brojPoenaPredmeta[4] = 100;
        PREDMET_KOORDINATA_X[4] = 607;
        PREDMET_KOORDINATA_Y[4] = 154f + 0.5f;
        gdeSeNalaziPredmet[4] = 0;

        imenaSvihPredmeta[5] = "Bullet";
        brojPoenaPredmeta[5] = 100;
        PREDMET_KOORDINATA_X[5] = 781;
        PREDMET_KOORDINATA_Y[5] = -265f;
        gdeSeNalaziPredmet[5] = 0;

        imenaSvihPredmeta[6] = "Crutch";
        brojPoenaPredmeta[6] = 150;
        PREDMET_KOORDINATA_X[6] = -853;
        PREDMET_KOORDINATA_Y[6] = 122f;
        gdeSeNalaziPredmet[6] = 0;

        imenaSvihPredmeta[7] = "Broom";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = -775;
        PREDMET_KOORDINATA_Y[7] = -178f;
        gdeSeNalaziPredmet[7] = 0;

        imenaSvihPredmeta[8] = "DNA";
        brojPoenaPredmeta[8] = 150;
        PREDMET_KOORDINATA_X[8] = 708;
        PREDMET_KOORDINATA_Y[8] = -194f - 0.5f;
        gdeSeNalaziPredmet[8] = 0;

        imenaSvihPredmeta[9] = "Blank Note";
        brojPoenaPredmeta[9] = 150;
        PREDMET_KOORDINATA_X[9] = -962;
        PREDMET_KOORDINATA_Y[9] = 375f;
        gdeSeNalaziPredmet[9] = 0;

        //x pozicija predmeta koji su bili skriveni u RED 2
        imenaSvihPredmeta[10] = "Letter F";
        brojPoenaPredmeta[10] = 100;
        PREDMET_KOORDINATA_X[10] = 474;
        PREDMET_KOORDINATA_Y[10] = 383f;
        gdeSeNalaziPredmet[10] = 0;

        imenaSvihPredmeta[11] = "Kiss";
        brojPoenaPredmeta[11] = 100;
        PREDMET_KOORDINATA_X[11] = -614;
        PREDMET_KOORDINATA_Y[11] = 376f;
        gdeSeNalaziPredmet[11] = 0;

        imenaSvihPredmeta[12] = "Clock";
        brojPoenaPredmeta[12] = 150;
        PREDMET_KOORDINATA_X[12] = -134;
        PREDMET_KOORDINATA_Y[12] = 248f;
        gdeSeNalaziPredmet[12] = 0;

        imenaSvihPredmeta[13] = "Binoculars";
        brojPoenaPredmeta[13] = 150;
        PREDMET_KOORDINATA_X[13] = 966;
        PREDMET_KOORDINATA_Y[13] = 479f;
        gdeSeNalaziPredmet[13] = 0;

        imenaSvihPredmeta[14] = "Butterfly";
        brojPoenaPredmeta[14] = 150;
        // Unlike most items, this block puts the half-unit offset on X (801.5) and gives Y as a
        // whole number.
        PREDMET_KOORDINATA_X[14] = 801f + 0.5f;
        PREDMET_KOORDINATA_Y[14] = 296;
        gdeSeNalaziPredmet[14] = 0;

        imenaSvihPredmeta[15] = "Ladder";
        brojPoenaPredmeta[15] = 250;
        PREDMET_KOORDINATA_X[15] = -135;
        PREDMET_KOORDINATA_Y[15] = 71;
        gdeSeNalaziPredmet[15] = 0;

        imenaSvihPredmeta[16] = "Bow";
        brojPoenaPredmeta[16] = 150;
        PREDMET_KOORDINATA_X[16] = 556;
        PREDMET_KOORDINATA_Y[16] = -118;
        gdeSeNalaziPredmet[16] = 0;

        imenaSvihPredmeta[17] = "Lighter";
        brojPoenaPredmeta[17] = 250;
        PREDMET_KOORDINATA_X[17] = LEVEL_COMPLETED_KOORDINATA_X;
        PREDMET_KOORDINATA_Y[17] = 91;
        gdeSeNalaziPredmet[17] = 0;

        imenaSvihPredmeta[18] = "Horseshoe";
        brojPoenaPredmeta[18] = 150;
        PREDMET_KOORDINATA_X[18] = -0.5f;
        PREDMET_KOORDINATA_Y[18] = 354f + 1;
        gdeSeNalaziPredmet[18] = 0;

        imenaSvihPredmeta[19] = "Audio Tape";
        brojPoenaPredmeta[19] = 150;
        PREDMET_KOORDINATA_X[19] = -185;
        PREDMET_KOORDINATA_Y[19] = 354f;
        gdeSeNalaziPredmet[19] = 0;

        imenaSvihPredmeta[20] = "Padlock";
        brojPoenaPredmeta[20] = 150;
        PREDMET_KOORDINATA_X[20] = 80;
        PREDMET_KOORDINATA_Y[20] = 354f + 2;//+2
        gdeSeNalaziPredmet[20] = 0;

        imenaSvihPredmeta[21] = "Axe";
        brojPoenaPredmeta[21] = 150;
        PREDMET_KOORDINATA_X[21] = 265f + 0.5f;
        PREDMET_KOORDINATA_Y[21] = 354f - 1;//-1
        gdeSeNalaziPredmet[21] = 0;

        imenaSvihPredmeta[22] = "Envelope";
        brojPoenaPredmeta[22] = 250;
        PREDMET_KOORDINATA_X[22] = -949;
        PREDMET_KOORDINATA_Y[22] = 141f + 0.5f;
        gdeSeNalaziPredmet[22] = 0;

        imenaSvihPredmeta[23] = "Knife";
        brojPoenaPredmeta[23] = 150;
        PREDMET_KOORDINATA_X[23] = 266;
        PREDMET_KOORDINATA_Y[23] = 426f;
        gdeSeNalaziPredmet[23] = 0;

        //x pozicija predmeta koji su bili skriveni u RED 3
        imenaSvihPredmeta[24] = "Arrow";
        brojPoenaPredmeta[24] = 150;
        PREDMET_KOORDINATA_X[24] = -673f;
        PREDMET_KOORDINATA_Y[24] = 448.5f;
        gdeSeNalaziPredmet[24] = 0;

        imenaSvihPredmeta[25] = "Fork";
        brojPoenaPredmeta[25] = 150;
        PREDMET_KOORDINATA_X[25] = 232.5f;
        // Evaluates to Y = 12, a difference written out rather than a final value; Handcuffs below
        // works the same way, 354 - 340 = 14.
        PREDMET_KOORDINATA_Y[25] = 354f - 342;
        gdeSeNalaziPredmet[25] = 0;

        imenaSvihPredmeta[26] = "Handcuffs";
        brojPoenaPredmeta[26] = 150;
        PREDMET_KOORDINATA_X[26] = 2f;
        PREDMET_KOORDINATA_Y[26] = 354 - 340f;
        gdeSeNalaziPredmet[26] = 0;

        imenaSvihPredmeta[27] = "Moon";
        brojPoenaPredmeta[27] = 100;
        PREDMET_KOORDINATA_X[27] = -961;
        PREDMET_KOORDINATA_Y[27] = 535f;
        gdeSeNalaziPredmet[27] = 0;

        imenaSvihPredmeta[28] = "Fishhook";
        brojPoenaPredmeta[28] = 250;
        PREDMET_KOORDINATA_X[28] = -346;
        PREDMET_KOORDINATA_Y[28] = 354f;
        gdeSeNalaziPredmet[28] = 0;

        imenaSvihPredmeta[29] = "Eraser";
        brojPoenaPredmeta[29] = 150;
        PREDMET_KOORDINATA_X[29] = -538;
        PREDMET_KOORDINATA_Y[29] = -171f;
        gdeSeNalaziPredmet[29] = 0;

        //x pozicija predmeta u SKRIVENOJ POZADINI (RED A)
        imenaSvihPredmeta[30] = "Anchor";
        brojPoenaPredmeta[30] = 100;
        // Positions in the flag-1 group are written as differences: here X = 222 and Y = 49. The
        // point-label loop later adds the KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE offsets to these
        // values.
        PREDMET_KOORDINATA_X[30] = -486f + 708f;
        PREDMET_KOORDINATA_Y[30] = 591f - 542f;
        // Flag 1 puts this item, and every item through index 39, in the group whose point
        // positions get the hidden-background offset added below.
        gdeSeNalaziPredmet[30] = 1;

        imenaSvihPredmeta[31] = "Hot Air Balloon";
        brojPoenaPredmeta[31] = 100;
        PREDMET_KOORDINATA_X[31] = 729f - 276f;
        PREDMET_KOORDINATA_Y[31] = 591f - 279f;
        gdeSeNalaziPredmet[31] = 1;

        imenaSvihPredmeta[32] = "Playing Card";
        brojPoenaPredmeta[32] = 150;
        PREDMET_KOORDINATA_X[32] = 695f - 1121.5f;
        PREDMET_KOORDINATA_Y[32] = 591f - 575.5f;
        gdeSeNalaziPredmet[32] = 1;

        imenaSvihPredmeta[33] = "Telephone";
        brojPoenaPredmeta[33] = 150;
        PREDMET_KOORDINATA_X[33] = 708f - 1142.5f;
        PREDMET_KOORDINATA_Y[33] = 591f - 785;
        gdeSeNalaziPredmet[33] = 1;

        imenaSvihPredmeta[34] = "Dragonfly";
        brojPoenaPredmeta[34] = 150;
        PREDMET_KOORDINATA_X[34] = -62f;
        PREDMET_KOORDINATA_Y[34] = 591f - 858;
        gdeSeNalaziPredmet[34] = 1;

        imenaSvihPredmeta[35] = "Helicopter";
        brojPoenaPredmeta[35] = 100;
        PREDMET_KOORDINATA_X[35] = -444f;
        PREDMET_KOORDINATA_Y[35] = 322f;
        gdeSeNalaziPredmet[35] = 1;

        imenaSvihPredmeta[36] = "Safe";
        brojPoenaPredmeta[36] = 250;
        // Evaluates to X = -426 and Y = -92.
        PREDMET_KOORDINATA_X[36] = 707f - 1133f;
        PREDMET_KOORDINATA_Y[36] = 591f - 683;
        gdeSeNalaziPredmet[36] = 1;

        imenaSvihPredmeta[37] = "Electric Fan";
        brojPoenaPredmeta[37] = 250;
        PREDMET_KOORDINATA_X[37] = 105f;
        PREDMET_KOORDINATA_Y[37] = -88f;
        gdeSeNalaziPredmet[37] = 1;

        imenaSvihPredmeta[38] = "Domino";
        brojPoenaPredmeta[38] = 150;
        PREDMET_KOORDINATA_X[38] = -123.5f;
        PREDMET_KOORDINATA_Y[38] = -149f;
        gdeSeNalaziPredmet[38] = 1;

        imenaSvihPredmeta[39] = "Razor Blade";
        brojPoenaPredmeta[39] = 250;
        PREDMET_KOORDINATA_X[39] = -6f;
        PREDMET_KOORDINATA_Y[39] = -152.5f;
        gdeSeNalaziPredmet[39] = 1;

        //RUSKA IMENA PREDMETA/STIKERA
        imenaSvihPredmeta[0] = "Мерная лента";
        // These writes run after the item blocks, so they replace the names set there. The names
        // here are what imenaSvihPredmeta holds when the method returns, for all 40 indices.
        imenaSvihPredmeta[1] = "Нота";
        imenaSvihPredmeta[2] = "Шоколад";
        imenaSvihPredmeta[3] = "Мишень";
        imenaSvihPredmeta[4] = "Штопор";
        imenaSvihPredmeta[5] = "Пуля";
        imenaSvihPredmeta[6] = "Костыль";
        imenaSvihPredmeta[7] = "Метла";
        imenaSvihPredmeta[8] = "ДНК";
        imenaSvihPredmeta[9] = "Стикер";
        imenaSvihPredmeta[10] = "Буква F";
        imenaSvihPredmeta[11] = "Поцелуй";
        imenaSvihPredmeta[12] = "Часы";
        imenaSvihPredmeta[13] = "Бинокль";
        imenaSvihPredmeta[14] = "Бабочка";
        imenaSvihPredmeta[15] = "Лестница";
        imenaSvihPredmeta[16] = "Галстук-бабочка";
        imenaSvihPredmeta[17] = "Зажигалка";
        imenaSvihPredmeta[18] = "Подкова";
        imenaSvihPredmeta[19] = "Аудиокассета";
        imenaSvihPredmeta[20] = "Замок";
        imenaSvihPredmeta[21] = "Топор";
        imenaSvihPredmeta[22] = "Конверт";
        imenaSvihPredmeta[23] = "Нож";
        imenaSvihPredmeta[24] = "Стрела";
        imenaSvihPredmeta[25] = "Вилка";
        imenaSvihPredmeta[26] = "Наручники";
        imenaSvihPredmeta[27] = "Луна";
        imenaSvihPredmeta[28] = "Рыболовный крючок";
        imenaSvihPredmeta[29] = "Ластик";
        imenaSvihPredmeta[30] = "Якорь";
        imenaSvihPredmeta[31] = "Воздушный шар";
        imenaSvihPredmeta[32] = "Игральная карта";
        imenaSvihPredmeta[33] = "Телефон";
        imenaSvihPredmeta[34] = "Стрекоза";
        imenaSvihPredmeta[35] = "Вертолет";
        imenaSvihPredmeta[36] = "Сейф";
        imenaSvihPredmeta[37] = "Вентилятор";
        imenaSvihPredmeta[38] = "Домино";
        imenaSvihPredmeta[39] = "Лезвие";

        //SRCA
        brojPoenaPredmetaSrce[0] = 250;
        // The three heart blocks give (-266.5, 354.5), (-7.5, -127) and (949, -173.5). Each has
        // its own score in brojPoenaPredmetaSrce.
        SRCE_KOORDINATA_X[0] = -233f - 33.5f;
        SRCE_KOORDINATA_Y[0] = 354f + 0.5f;

        brojPoenaPredmetaSrce[1] = 150;
        SRCE_KOORDINATA_X[1] = -441f + 433.5f;
        SRCE_KOORDINATA_Y[1] = 354 - 481f;

        brojPoenaPredmetaSrce[2] = 250;
        SRCE_KOORDINATA_X[2] = -1655f + 2604f;
        SRCE_KOORDINATA_Y[2] = 354f - 527.5f;

        //SIDRA
        brojPoenaPredmetaSidro[0] = 250;
        // The three anchor blocks give (-336, -288), (-81.5, 355.5) and (146, 251).
        SIDRO_KOORDINATA_X[0] = -710f + 374f;
        SIDRO_KOORDINATA_Y[0] = 354f - 642;

        brojPoenaPredmetaSidro[1] = 150;
        SIDRO_KOORDINATA_X[1] = -81.5f;
        SIDRO_KOORDINATA_Y[1] = 355.5f;

        brojPoenaPredmetaSidro[2] = 100;
        SIDRO_KOORDINATA_X[2] = -866f + 1012f;
        SIDRO_KOORDINATA_Y[2] = 535 - 284;

        //POZICIJE SIDARA (ZA PRIKAZ) ZA BRODOVE KOJI SU ISPRAZNILI CELU SVOJU BANDO
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        // Slot 0 sits at Y = -531. Slots 1 and 2 are placed 28 and 56 above it (-503 and -475), so
        // changing this value moves all three slots together. All three share the X of
        // ALBUM_BROD_KOORDINATA_X.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = 20 - 551;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        // Reads slot 0, so this line must stay after the slot 0 assignment.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56;
        
        //PORT SKRIVENE POZADINE
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 10f + 708f;
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 591f - 475f;



        //UVECAVANJE KOORDINATA U SKLADU SA BRZINOM PRIKAZIVANJA PREDMETA (SAMO ZA PREDMETE)
        for (int i = 0; i < 30; i++) {
            // For items 0–29, the doubled coordinate is twice the start position and the current
            // position starts at it. For example, item 0 gets an enlarged position of (-1406, 259)
            // and a current position of (-703, 129.5).
            PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];

            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        //UVECAVANJE KOORDINATA U SKLADU SA BRZINOM PRIKAZIVANJA PREDMETA (SAMO ZA PREDMETE U SKRIVENOJ POZADINI)
        for (int i = 30; i < 40; i++) {
            // Flag-1 items get the same doubling as items 0–29 for their item positions. Only
            // their point positions differ, in the loop further below.
            PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];

            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        //UVECAVANJE KOORDINATA SRCA U SKLADU SA BRZINOM PRIKAZIVANJA PREDMETA (SAMO ZA SRCE)
        for (int i = 0; i < 3; i++) {
            // Hearts follow the same rule. Heart 0 gets an enlarged position of (-533, 709) and
            // starts at (-266.5, 354.5).
            SRCE_UVECAN_KOORDINATA_X[i] = 2 * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2 * SRCE_KOORDINATA_Y[i];

            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }

        //UVECAVANJE KOORDINATA SIDRA U SKLADU SA BRZINOM PRIKAZIVANJA PREDMETA (SAMO ZA SIDRA)
        for (int i = 0; i < 3; i++) {
            // Anchors follow the same rule. Anchor 0 gets an enlarged position of (-672, -576).
            SIDRO_UVECAN_KOORDINATA_X[i] = 2 * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * SIDRO_KOORDINATA_Y[i];

            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }
        
        //UVECAVANJE KOORDINATA PORTA DO SKRIVENE POZADINE U SKLADU SA BRZINOM PRIKAZIVANJA PREDMETA 
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        //KOORDINATE OUT_OF_X_
        TEXT_PREDMETA_KOORDINATA_X[0] = -423;
        // The six labels form a 3-by-2 grid. Index / 2 picks the column (X = -423, 0 or 423). An
        // even index places the label at Y = -478 and an odd one 52 lower, at -530.
        TEXT_PREDMETA_KOORDINATA_Y[0] = -478 - (0 * 52);

        TEXT_PREDMETA_KOORDINATA_X[1] = -423;
        TEXT_PREDMETA_KOORDINATA_Y[1] = -478 - (1 * 52);

        TEXT_PREDMETA_KOORDINATA_X[2] = 0;
        TEXT_PREDMETA_KOORDINATA_Y[2] = -478 - (0 * 52);

        TEXT_PREDMETA_KOORDINATA_X[3] = 0;
        TEXT_PREDMETA_KOORDINATA_Y[3] = -478 - (1 * 52);

        TEXT_PREDMETA_KOORDINATA_X[4] = 423;
        TEXT_PREDMETA_KOORDINATA_Y[4] = -478 - (0 * 52);

        TEXT_PREDMETA_KOORDINATA_X[5] = 423;
        TEXT_PREDMETA_KOORDINATA_Y[5] = -478 - (1 * 52);


        //KOORDINATE PREOSTALI BROJ PREDMETA
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730;
        // All four remaining-count labels share Y = -424. Only their X differs.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -432 + 8;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -432 + 8;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = WATCH_OUT_PRVI_RED_KOORDINATA_Y;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -432 + 8;


        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -432 + 8;

        //PODESAVANJE POCETNE POZICIJE POENA BO BIO KAO DA SE ANIMIRAO (SAMO ZA PREDMETE)
        for (int i = 0; i < 30; i++) {
            // Must run after the item blocks, because point labels for items 0–29 start exactly on
            // their item. Their enlarged value is again twice that position.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];

            POEN_UVECAN_KOORDINATA_X[i] = 2 * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 2 * POEN_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        //PODESAVANJE POCETNE POZICIJE POENA BO BIO KAO DA SE ANIMIRAO (SAMO ZA PREDMETE U SKRIVENOJ POZADINI)
        for (int i = 30; i < 40; i++) {
            // For items 30–39, the point start is the item position shifted by the
            // hidden-background end offset. With item 30 at (222, 49), the start is (222 +
            // KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE, 49 + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

            // The multiplier is 1 for this group, so the enlarged point value equals the shifted
            // start position instead of being doubled.
            POEN_UVECAN_KOORDINATA_X[i] = 1 * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1 * POEN_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        //PODESAVANJE POCETNE POZICIJE POENA SRCA BO BIO KAO DA SE ANIMIRAO (SAMO ZA SRCE)
        for (int i = 0; i < 3; i++) {
            // Heart point labels start on their heart. The enlarged value is doubled, as for items
            // 0–29.
            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
            POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];

            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2 * POEN_SRCE_KOORDINATA_X[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SRCE_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }

        //PODESAVANJE POCETNE POZICIJE POENA SIDRA BO BIO KAO DA SE ANIMIRAO (SAMO ZA SIDRA)
        for (int i = 0; i < 3; i++) {
            // Anchor point labels start on their anchor, with the enlarged value doubled.
            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];

            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2 * POEN_SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SIDRO_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
        }


        //PRORACUN VREMENA PROMENE POENA (REDOM)

        //POENI PREDMETA
        for (int i = 0; i < 40; i++) {
            // Must run after both point-label loops, since it reads POEN_KOORDINATA for all 40
            // items, including the shifted values for 30–39. The subtraction and addition reduce
            // to u = x + 887 and v = y - 491, measuring from the point (-887, 491).
            float u = POEN_KOORDINATA_X[i] - 474f + 1361;
            float v = POEN_KOORDINATA_Y[i] - 491;

            // r is the straight-line distance from (-887, 491) to the point-label start.
            float r = (float)Math.Sqrt(u * u + v * v);

            vremeAnimiranjaPoena[i] = r / 1200f;

            // Duration is 0.15 * (6.5 + r / 1200). It never drops below 0.975, and each extra 1200
            // units of distance adds 0.15. Item 0 traced: u = 184, v = -361.5, r ≈ 405.6, r / 1200
            // ≈ 0.338, giving a duration of about 1.026.
            vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
        }

        //POENI SRCA
        for (int i = 0; i < 3; i++) {
            // Same formula as for items, measured from the same point (-887, 491), applied to
            // heart point starts.
            float u = POEN_SRCE_KOORDINATA_X[i] - 474f + 1361;
            float v = POEN_SRCE_KOORDINATA_Y[i] - 491;

            float r = (float)Math.Sqrt(u * u + v * v);

            vremeAnimiranjaPoenaSrce[i] = r / 1200f;

            vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
        }

        //POENI SIDRA
        for (int i = 0; i < 3; i++) {
            // Same formula again for anchor point starts. Heart 1 shows the pattern: its start
            // (-7.5, -127) gives u = 879.5, v = -618, r ≈ 1075, so the duration is about 1.109.
            float u = POEN_SIDRO_KOORDINATA_X[i] - 474f + 1361;
            float v = POEN_SIDRO_KOORDINATA_Y[i] - 491;

            float r = (float)Math.Sqrt(u * u + v * v);

            vremeAnimiranjaPoenaSidro[i] = r / 1200f;

            vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
        }

        //PODESAVANJE POCETNE POZICIJE POENA ZVEZDICA PREDMETA PO POZICIJI PREDMETA (SAMO ZA PREDMETE)
        for (int i = 0; i < 40; i++) {
            // Each item owns a block of 100 consecutive star slots at indices 100 * i to 100 * i +
            // 99. All 100 slots start as copies of that item's point-label values, so item 39 ends
            // at index 3999.
            for (int j = 0; j < 100; j++) {
                // Reads POEN_* and aktuelnaPozicija*Poen, so this must stay after the point-label
                // loops. Changing the 100 here also means changing the 100 used as the index
                // stride.
                ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];

                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];

                aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
                aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
            }
        }

        //PODESAVANJE POCETNE POZICIJE POENA ZVEZDICA SRCA PO POZICIJI PREDMETA (SAMO ZA SRCE)
        for (int i = 0; i < 3; i++) {
            // Hearts use blocks of 200 star slots (indices 200 * i to 200 * i + 199, up to 599).
            // Each slot copies that heart's point-label start, enlarged and current values.
            for (int j = 0; j < 200; j++) {
                ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];

                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];

                aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
                aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];
            }
        }

        //PODESAVANJE POCETNE POZICIJE POENA ZVEZDICA SIDRA PO POZICIJI PREDMETA (SAMO ZA SIDRA)
        for (int i = 0; i < 3; i++) {
            // Anchors use the same 200-slot layout as hearts. Each slot copies that anchor's
            // point-label values.
            for (int j = 0; j < 200; j++) {
                ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * i + j] = POEN_SIDRO_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_KOORDINATA_Y[i];

                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];

                aktuelnaPozicijaXZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaXPoenSidro[i];
                aktuelnaPozicijaYZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaYPoenSidro[i];
            }
        }

    }
}
