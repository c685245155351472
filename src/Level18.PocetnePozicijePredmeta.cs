/*
 * Fills Level18's per-object tables before play. For forty items, three hearts (SRCE) and three
 * anchors (SIDRO), it sets point values and base coordinates. From those it derives enlarged
 * coordinates, starting current positions, POEN_* positions, their animation times and the
 * ZVEZDICA_* arrays. Everything is written into fields of the partial class, and it reads
 * ALBUM_BROD_KOORDINATA_X, WATCH_OUT_PRVI_RED_KOORDINATA_Y, BROD_KOORDINATA_X and the
 * KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE fields, so those must hold their values before the call.
 * Later blocks read arrays filled by earlier ones, so the block order has to stay as it is.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour
{
    public void PreuzmiPocetnePozicijePredmeta()
    {
        // Dart
        imenaSvihPredmeta[0] = "Dart";
        // Each item uses the same index across the name, points, coordinate and gdeSeNalaziPredmet
        // arrays, so arrays must hold at least 40 entries. Point values here are 100, 150 or 250,
        // and the coordinates are the item's base X and Y, from which every derived array below is
        // computed.
        brojPoenaPredmeta[0] = 150;
        PREDMET_KOORDINATA_X[0] = -331f;
        PREDMET_KOORDINATA_Y[0] = -257f;
        // Indices 0 to 29 get 0 here; from index 30 on the value switches to 1, which splits the
        // items into two groups of 30 and 10.
        gdeSeNalaziPredmet[0] = 0;
        // Guitar
        imenaSvihPredmeta[1] = "Guitar";
        brojPoenaPredmeta[1] = 250;
        PREDMET_KOORDINATA_X[1] = -785f;
        PREDMET_KOORDINATA_Y[1] = -62f;
        gdeSeNalaziPredmet[1] = 0;
        // Film Strip
        imenaSvihPredmeta[2] = "Film Strip";
        brojPoenaPredmeta[2] = 150;
        PREDMET_KOORDINATA_X[2] = -260f;
        PREDMET_KOORDINATA_Y[2] = 94.5f;
        gdeSeNalaziPredmet[2] = 0;
        // Candy Cane
        imenaSvihPredmeta[3] = "Candy Cane";
        brojPoenaPredmeta[3] = 150;
        PREDMET_KOORDINATA_X[3] = 180.5f;
        PREDMET_KOORDINATA_Y[3] = -229f;
        gdeSeNalaziPredmet[3] = 0;
        // Banknote
        imenaSvihPredmeta[4] = "Banknote";
        brojPoenaPredmeta[4] = 150;
        PREDMET_KOORDINATA_X[4] = -647.5f;
        PREDMET_KOORDINATA_Y[4] = 72.5f;
        gdeSeNalaziPredmet[4] = 0;
        // Fire Hydrant
        imenaSvihPredmeta[5] = "Fire Hydrant";
        brojPoenaPredmeta[5] = 150;
        PREDMET_KOORDINATA_X[5] = 818f;
        PREDMET_KOORDINATA_Y[5] = -17.5f;
        gdeSeNalaziPredmet[5] = 0;
        // Shuttlecock
        imenaSvihPredmeta[6] = "Shuttlecock";
        brojPoenaPredmeta[6] = 150;
        PREDMET_KOORDINATA_X[6] = 68f;
        PREDMET_KOORDINATA_Y[6] = -296f;
        gdeSeNalaziPredmet[6] = 0;
        // Cookie
        imenaSvihPredmeta[7] = "Cookie";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = -898f;
        PREDMET_KOORDINATA_Y[7] = 418.5f;
        gdeSeNalaziPredmet[7] = 0;
        // Pizza
        imenaSvihPredmeta[8] = "Pizza";
        brojPoenaPredmeta[8] = 100;
        PREDMET_KOORDINATA_X[8] = -211f;
        PREDMET_KOORDINATA_Y[8] = 387f;
        gdeSeNalaziPredmet[8] = 0;
        // Cat
        imenaSvihPredmeta[9] = "Cat";
        brojPoenaPredmeta[9] = 150;
        PREDMET_KOORDINATA_X[9] = 714f;
        PREDMET_KOORDINATA_Y[9] = -68f;
        gdeSeNalaziPredmet[9] = 0;
        // French Fries
        imenaSvihPredmeta[10] = "French Fries";
        brojPoenaPredmeta[10] = 150;
        PREDMET_KOORDINATA_X[10] = -32f;
        PREDMET_KOORDINATA_Y[10] = -111f;
        gdeSeNalaziPredmet[10] = 0;
        // Hat
        imenaSvihPredmeta[11] = "Hat";
        brojPoenaPredmeta[11] = 150;
        PREDMET_KOORDINATA_X[11] = -924.5f;
        PREDMET_KOORDINATA_Y[11] = -154f;
        gdeSeNalaziPredmet[11] = 0;
        // Frog
        imenaSvihPredmeta[12] = "Frog";
        brojPoenaPredmeta[12] = 150;
        PREDMET_KOORDINATA_X[12] = -607f;
        PREDMET_KOORDINATA_Y[12] = 398.5f;
        gdeSeNalaziPredmet[12] = 0;
        // Kiss
        imenaSvihPredmeta[13] = "Kiss";
        brojPoenaPredmeta[13] = 150;
        PREDMET_KOORDINATA_X[13] = 29f;
        PREDMET_KOORDINATA_Y[13] = 142f;
        gdeSeNalaziPredmet[13] = 0;
        // Book
        imenaSvihPredmeta[14] = "Book";
        brojPoenaPredmeta[14] = 150;
        PREDMET_KOORDINATA_X[14] = 69f;
        PREDMET_KOORDINATA_Y[14] = -16f;
        gdeSeNalaziPredmet[14] = 0;
        // Pumpkin
        imenaSvihPredmeta[15] = "Pumpkin";
        brojPoenaPredmeta[15] = 150;
        PREDMET_KOORDINATA_X[15] = -915f;
        PREDMET_KOORDINATA_Y[15] = -41.5f;
        gdeSeNalaziPredmet[15] = 0;
        // A Slice Of Bread
        imenaSvihPredmeta[16] = "A Slice Of Bread";
        brojPoenaPredmeta[16] = 150;
        PREDMET_KOORDINATA_X[16] = 431f;
        PREDMET_KOORDINATA_Y[16] = -269f;
        gdeSeNalaziPredmet[16] = 0;
        // Dragonfly
        imenaSvihPredmeta[17] = "Dragonfly";
        brojPoenaPredmeta[17] = 150;
        PREDMET_KOORDINATA_X[17] = -501.2f;
        PREDMET_KOORDINATA_Y[17] = 16f;
        gdeSeNalaziPredmet[17] = 0;
        // Traffic Cone
        imenaSvihPredmeta[18] = "Traffic Cone";
        brojPoenaPredmeta[18] = 100;
        PREDMET_KOORDINATA_X[18] = 910f;
        PREDMET_KOORDINATA_Y[18] = -254f;
        gdeSeNalaziPredmet[18] = 0;
        // Axe
        imenaSvihPredmeta[19] = "Axe";
        brojPoenaPredmeta[19] = 150;
        PREDMET_KOORDINATA_X[19] = 773f;
        PREDMET_KOORDINATA_Y[19] = -168f;
        gdeSeNalaziPredmet[19] = 0;
        // Snow Pea
        imenaSvihPredmeta[20] = "Snow Pea";
        brojPoenaPredmeta[20] = 150;
        PREDMET_KOORDINATA_X[20] = 364f;
        PREDMET_KOORDINATA_Y[20] = 133f;
        gdeSeNalaziPredmet[20] = 0;
        // Ice Cubes
        imenaSvihPredmeta[21] = "Ice Cubes";
        brojPoenaPredmeta[21] = 250;
        PREDMET_KOORDINATA_X[21] = 301f;
        PREDMET_KOORDINATA_Y[21] = -39.5f;
        gdeSeNalaziPredmet[21] = 0;
        // Ice Cream
        imenaSvihPredmeta[22] = "Ice Cream";
        brojPoenaPredmeta[22] = 150;
        PREDMET_KOORDINATA_X[22] = 491f;
        PREDMET_KOORDINATA_Y[22] = -19f;
        gdeSeNalaziPredmet[22] = 0;
        // Spider
        imenaSvihPredmeta[23] = "Spider";
        brojPoenaPredmeta[23] = 100;
        PREDMET_KOORDINATA_X[23] = -968f;
        PREDMET_KOORDINATA_Y[23] = 153.5f;
        gdeSeNalaziPredmet[23] = 0;
        // USB
        imenaSvihPredmeta[24] = "USB";
        brojPoenaPredmeta[24] = 150;
        PREDMET_KOORDINATA_X[24] = 571f;
        PREDMET_KOORDINATA_Y[24] = -320f;
        gdeSeNalaziPredmet[24] = 0;
        // Dog
        imenaSvihPredmeta[25] = "Dog";
        brojPoenaPredmeta[25] = 150;
        PREDMET_KOORDINATA_X[25] = 299f;
        PREDMET_KOORDINATA_Y[25] = -176f;
        gdeSeNalaziPredmet[25] = 0;
        // Snail
        imenaSvihPredmeta[26] = "Snail";
        brojPoenaPredmeta[26] = 150;
        PREDMET_KOORDINATA_X[26] = -738f;
        PREDMET_KOORDINATA_Y[26] = -267f;
        gdeSeNalaziPredmet[26] = 0;
        // Starfish
        imenaSvihPredmeta[27] = "Starfish";
        brojPoenaPredmeta[27] = 150;
        PREDMET_KOORDINATA_X[27] = -445f;
        PREDMET_KOORDINATA_Y[27] = 419.5f;
        gdeSeNalaziPredmet[27] = 0;
        // Blank Note
        imenaSvihPredmeta[28] = "Blank Note";
        brojPoenaPredmeta[28] = 150;
        PREDMET_KOORDINATA_X[28] = -646f;
        PREDMET_KOORDINATA_Y[28] = -38.5f;
        gdeSeNalaziPredmet[28] = 0;
        // CD
        imenaSvihPredmeta[29] = "CD";
        brojPoenaPredmeta[29] = 100;
        PREDMET_KOORDINATA_X[29] = 185f;
        PREDMET_KOORDINATA_Y[29] = 411f;
        gdeSeNalaziPredmet[29] = 0;
        // Corkscrew
        imenaSvihPredmeta[30] = "Corkscrew";
        brojPoenaPredmeta[30] = 150;
        PREDMET_KOORDINATA_X[30] = -140.5f;
        PREDMET_KOORDINATA_Y[30] = 7f;
        // First item of the second group. For indices 30 to 39 the POEN positions are later
        // shifted by the KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE offsets instead of copied directly.
        gdeSeNalaziPredmet[30] = 1;
        // Broom
        imenaSvihPredmeta[31] = "Broom";
        brojPoenaPredmeta[31] = 150;
        PREDMET_KOORDINATA_X[31] = -377f;
        PREDMET_KOORDINATA_Y[31] = -132f;
        gdeSeNalaziPredmet[31] = 1;
        // Calculator
        imenaSvihPredmeta[32] = "Calculator";
        brojPoenaPredmeta[32] = 150;
        PREDMET_KOORDINATA_X[32] = -169f;
        PREDMET_KOORDINATA_Y[32] = -217f;
        gdeSeNalaziPredmet[32] = 1;
        // SIM Card
        imenaSvihPredmeta[33] = "SIM Card";
        brojPoenaPredmeta[33] = 250;
        PREDMET_KOORDINATA_X[33] = -369f;
        PREDMET_KOORDINATA_Y[33] = 167.5f;
        gdeSeNalaziPredmet[33] = 1;
        // Basketball Ball
        imenaSvihPredmeta[34] = "Basketball Ball";
        brojPoenaPredmeta[34] = 150;
        PREDMET_KOORDINATA_X[34] = 320f;
        PREDMET_KOORDINATA_Y[34] = -215f;
        gdeSeNalaziPredmet[34] = 1;
        // Artist Palette
        imenaSvihPredmeta[35] = "Artist Palette";
        brojPoenaPredmeta[35] = 150;
        PREDMET_KOORDINATA_X[35] = -8f;
        PREDMET_KOORDINATA_Y[35] = 257.5f;
        gdeSeNalaziPredmet[35] = 1;
        // Razor Blade
        imenaSvihPredmeta[36] = "Razor Blade";
        brojPoenaPredmeta[36] = 150;
        PREDMET_KOORDINATA_X[36] = 157f;
        PREDMET_KOORDINATA_Y[36] = 170.5f;
        gdeSeNalaziPredmet[36] = 1;
        // Ruler
        imenaSvihPredmeta[37] = "Ruler";
        brojPoenaPredmeta[37] = 250;
        PREDMET_KOORDINATA_X[37] = 161.5f;
        PREDMET_KOORDINATA_Y[37] = 114.5f;
        gdeSeNalaziPredmet[37] = 1;
        // Treble Clef
        imenaSvihPredmeta[38] = "Treble Clef";
        brojPoenaPredmeta[38] = 150;
        PREDMET_KOORDINATA_X[38] = 188f;
        PREDMET_KOORDINATA_Y[38] = -104f;
        gdeSeNalaziPredmet[38] = 1;
        // Helicopter
        imenaSvihPredmeta[39] = "Helicopter";
        brojPoenaPredmeta[39] = 100;
        PREDMET_KOORDINATA_X[39] = -434f;
        PREDMET_KOORDINATA_Y[39] = 312f;
        gdeSeNalaziPredmet[39] = 1;
        
        // The Russian strings written here replace the English names for every index from 0 to 39,
        // so these are the names left in imenaSvihPredmeta when the method returns. Editing only
        // the English names above has no effect on the result.
        imenaSvihPredmeta[0] = "Дротик";
        imenaSvihPredmeta[1] = "Гитара";
        imenaSvihPredmeta[2] = "Кинопленка";
        imenaSvihPredmeta[3] = "Леденец";
        imenaSvihPredmeta[4] = "Купюра";
        imenaSvihPredmeta[5] = "Гидрант";
        imenaSvihPredmeta[6] = "Волан";
        imenaSvihPredmeta[7] = "Печенье";
        imenaSvihPredmeta[8] = "Пицца";
        imenaSvihPredmeta[9] = "Кот";
        imenaSvihPredmeta[10] = "Картофель фри";
        imenaSvihPredmeta[11] = "Шляпа";
        imenaSvihPredmeta[12] = "Лягушка";
        imenaSvihPredmeta[13] = "Поцелуй";
        imenaSvihPredmeta[14] = "Книга";
        imenaSvihPredmeta[15] = "Тыква";
        imenaSvihPredmeta[16] = "Хлеб";
        imenaSvihPredmeta[17] = "Стрекоза";
        imenaSvihPredmeta[18] = "Дорожный конус";
        imenaSvihPredmeta[19] = "Топор";
        imenaSvihPredmeta[20] = "Горох";
        imenaSvihPredmeta[21] = "Лед";
        imenaSvihPredmeta[22] = "Мороженое";
        imenaSvihPredmeta[23] = "Паук";
        imenaSvihPredmeta[24] = "USB";
        imenaSvihPredmeta[25] = "Собака";
        imenaSvihPredmeta[26] = "Улитка";
        imenaSvihPredmeta[27] = "Морская звезда";
        imenaSvihPredmeta[28] = "Стикер";
        imenaSvihPredmeta[29] = "CD-диск";
        imenaSvihPredmeta[30] = "Штопор";
        imenaSvihPredmeta[31] = "Метла";
        imenaSvihPredmeta[32] = "Калькулятор";
        imenaSvihPredmeta[33] = "SIM-карта";
        imenaSvihPredmeta[34] = "Баскетбольный мяч";
        imenaSvihPredmeta[35] = "Палитра";
        imenaSvihPredmeta[36] = "Лезвие";
        imenaSvihPredmeta[37] = "Линейка";
        imenaSvihPredmeta[38] = "Скрипичный ключ";
        imenaSvihPredmeta[39] = "Вертолет";

        // Srce_0
        brojPoenaPredmetaSrce[0] = 250;
        // Hearts use their own three-entry arrays, parallel to the item arrays but indexed 0 to 2.
        // Their points are 250, 150 and 250.
        SRCE_KOORDINATA_X[0] = -966f;
        SRCE_KOORDINATA_Y[0] = 39.5f;
        // Srce_1
        brojPoenaPredmetaSrce[1] = 150;
        SRCE_KOORDINATA_X[1] = -211.5f;
        SRCE_KOORDINATA_Y[1] = -361f;
        // Srce_2
        brojPoenaPredmetaSrce[2] = 250;
        SRCE_KOORDINATA_X[2] = 731.5f;
        SRCE_KOORDINATA_Y[2] = -321f;

        // Anchors follow the same three-entry layout as the hearts; all three are worth 150
        // points.
        brojPoenaPredmetaSidro[0] = 150;
        SIDRO_KOORDINATA_X[0] = 840f;
        SIDRO_KOORDINATA_Y[0] = 271f;

        brojPoenaPredmetaSidro[1] = 150;
        SIDRO_KOORDINATA_X[1] = 294f;
        SIDRO_KOORDINATA_Y[1] = 377.5f;

        brojPoenaPredmetaSidro[2] = 150;
        SIDRO_KOORDINATA_X[2] = -730f;
        SIDRO_KOORDINATA_Y[2] = -57f;

        // All three PRIKAZ_SIDRA entries share the X of ALBUM_BROD_KOORDINATA_X as read at call
        // time, forming a vertical column.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        // Rows are spaced 28 apart from the first: Y[0] = -531, Y[1] = -503, Y[2] = -475. Changing
        // Y[0] moves the whole column.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56f;

        // Base position of PORT_DO_SKRIVENE_POZADINE, a single object rather than an array.
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 110.5f;
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 442f;

        // Enlarged coordinates are double the base ones, and current positions start at the base.
        // For example, Dart at (-331, -257) gets enlarged (-662, -514). This loop covers the first
        // group, indices 0 to 29.
        for (int i = 0; i < 30; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }
        // Same work for indices 30 to 39. For the item arrays both groups are treated identically;
        // the split matters only in the POEN loops further down.
        for (int i = 30; i < 40; i++)
        {
            PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }
        // Hearts get the same doubling and reset of current position. For example, heart 1 at
        // (-211.5, -361) becomes (-423, -722).
        for (int i = 0; i < 3; i++)
        {
            SRCE_UVECAN_KOORDINATA_X[i] = 2f * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2f * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }
        // Anchors follow the same rule. For example, anchor 0 at (840, 271) becomes (1680, 542).
        for (int i = 0; i < 3; i++)
        {
            SIDRO_UVECAN_KOORDINATA_X[i] = 2f * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }
        // The single PORT object is doubled the same way, giving (221, 884), and its current
        // position starts at its base (110.5, 442).
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        // Six TEXT_PREDMETA slots form three columns at X -423, 0 and 423. Each column has two
        // rows at Y -478 and -530, with even indices on the upper row and odd ones on the lower.
        TEXT_PREDMETA_KOORDINATA_X[0] = -423f;
        TEXT_PREDMETA_KOORDINATA_Y[0] = -478f;
        TEXT_PREDMETA_KOORDINATA_X[1] = -423f;
        TEXT_PREDMETA_KOORDINATA_Y[1] = -530f;

        TEXT_PREDMETA_KOORDINATA_X[2] = 0f;
        TEXT_PREDMETA_KOORDINATA_Y[2] = -478f;
        TEXT_PREDMETA_KOORDINATA_X[3] = 0f;
        TEXT_PREDMETA_KOORDINATA_Y[3] = -530f;

        TEXT_PREDMETA_KOORDINATA_X[4] = 423f;
        TEXT_PREDMETA_KOORDINATA_Y[4] = -478f;
        TEXT_PREDMETA_KOORDINATA_X[5] = 423f;
        TEXT_PREDMETA_KOORDINATA_Y[5] = -530f;

        // Four TEXT_PREOSTALOG_BROJA_PREDMETA entries share the Y of entry 0 (-424); only their X
        // values differ.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0];
        // Entries 2 and 3 take X from WATCH_OUT_PRVI_RED_KOORDINATA_Y and BROD_KOORDINATA_X, so
        // those fields must be set before this method runs.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = WATCH_OUT_PRVI_RED_KOORDINATA_Y;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0];
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0];

        // POEN positions for the first 30 items start exactly on the item, with enlarged values
        // doubled and current positions equal to the base.
        for (int i = 0; i < 30; i++)
        {
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
            POEN_UVECAN_KOORDINATA_X[i] = 2f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 2f * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }
        for (int i = 30; i < 40; i++)
        {
            // For indices 30 to 39 the POEN position is the item position plus the
            // KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE offset, using the offset values present at call
            // time.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
            // Unlike every other enlarged value here, these are multiplied by 1, so the enlarged
            // POEN position equals the shifted base position.
            POEN_UVECAN_KOORDINATA_X[i] = 1f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1f * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }
        // Heart POEN positions are copied from the heart coordinates and doubled for the enlarged
        // values, as in the first item group.
        for (int i = 0; i < 3; i++)
        {
            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
            POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2f * POEN_SRCE_KOORDINATA_X[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }
        // Anchor POEN positions follow the same copy-and-double rule as the hearts.
        for (int i = 0; i < 3; i++)
        {
            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2f * POEN_SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
        }
        // Each POEN animation time depends on the straight-line distance from its position to the
        // fixed point (-887, 491). The loop covers all 40 items, including the shifted second
        // group.
        for (int i = 0; i < 40; i++)
        {
            // Subtracting -887 adds 887. For Dart, delta_x = -331 + 887 = 556 and delta_y = -257 -
            // 491 = -748.
            float delta_x = POEN_KOORDINATA_X[i] - -887f;
            float delta_y = POEN_KOORDINATA_Y[i] - 491f;
            float d = Mathf.Sqrt(delta_x * delta_x + delta_y * delta_y);
            // The distance is divided by 1200, a rate in coordinate units per second. For Dart, d
            // is about 932.0, giving about 0.777.
            vremeAnimiranjaPoena[i] = d / 1200f;
            // The time is then 0.15 times (6.5 plus the distance term), overwriting the value set
            // on the line above. For Dart this is 0.15 × 7.277, about 1.09. Every time is
            // therefore at least 0.975 and grows by 0.15 per 1200 units of distance.
            vremeAnimiranjaPoena[i] = 0.15f * (6.5f / 1f + vremeAnimiranjaPoena[i]);
        }
        // Hearts use the same target point and formula. For example, heart 0 at (-966, 39.5) gives
        // d of about 458.4 and a time of about 1.032.
        for (int i = 0; i < 3; i++)
        {
            float delta_x = POEN_SRCE_KOORDINATA_X[i] - -887f;
            float delta_y = POEN_SRCE_KOORDINATA_Y[i] - 491f;
            float d = Mathf.Sqrt(delta_x * delta_x + delta_y * delta_y);
            vremeAnimiranjaPoenaSrce[i] = d / 1200f;
            vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f / 1f + vremeAnimiranjaPoenaSrce[i]);
        }
        // Anchors use the same formula. Anchor 0 at (840, 271) is far from the target, giving d of
        // about 1741.0 and a time of about 1.193.
        for (int i = 0; i < 3; i++)
        {
            float delta_x = POEN_SIDRO_KOORDINATA_X[i] - -887f;
            float delta_y = POEN_SIDRO_KOORDINATA_Y[i] - 491f;
            float d = Mathf.Sqrt(delta_x * delta_x + delta_y * delta_y);
            vremeAnimiranjaPoenaSidro[i] = d / 1200f;
            vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f / 1f + vremeAnimiranjaPoenaSidro[i]);
        }
        
        // Each item gets a block of 100 consecutive ZVEZDICA slots at 100*j to 100*j+99. For
        // example, item 3 uses 300 to 399, so these arrays need at least 4000 entries.
        for (int j = 0; j < 40; j++)
        {
            for (int k = 0; k < 100; k++)
            {
                // Every slot in an item's block starts at that item's POEN values. The
                // aktuelnaPozicija*Poen arrays must therefore already be filled, which the loops
                // above ensure.
                ZVEZDICA_POEN_KOORDINATA_X[100 * j + k] = POEN_KOORDINATA_X[j];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * j + k] = POEN_KOORDINATA_Y[j];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * j + k] = POEN_UVECAN_KOORDINATA_X[j];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * j + k] = POEN_UVECAN_KOORDINATA_Y[j];
                aktuelnaPozicijaXZvezdicaPoen[100 * j + k] = aktuelnaPozicijaXPoen[j];
                aktuelnaPozicijaYZvezdicaPoen[100 * j + k] = aktuelnaPozicijaYPoen[j];
            }
        }
        // Hearts get blocks of 200 slots at 200*i to 200*i+199, so heart 2 uses 400 to 599 and
        // these arrays need at least 600 entries.
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 200; j++)
            {
                ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];
                aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
                aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];
            }
        }
        // Anchors use the same 200-slot blocks as the hearts, again needing 600 entries, with each
        // slot starting at that anchor's POEN values.
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 200; j++)
            {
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
